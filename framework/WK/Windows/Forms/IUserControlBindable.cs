using System;
using ELDETEC.Radar.Objetos;

namespace WK.Windows.Forms
{
	/// <summary>
	/// A panel that edits the fields of one kind of clause (TipoClausula) inside a clause tab:
	/// ClausulaEditada shows a clause (set) or gives it with the panel's fields (get).
	/// </summary>
	public interface IUserControlBindable
	{
		ClausulaComIncidencia ClausulaEditada { get; set; }

		Type TipoClausula { get; }

		void FocusNoPrimeiroControle();

		void LimpaControles();

		/// <summary>False (after telling the user) when a field of the panel is wrong.</summary>
		bool ValidaControles(TipoAcaoItensEditor tipoAcao);
	}
}
