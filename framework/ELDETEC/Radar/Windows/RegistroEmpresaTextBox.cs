using System.Collections;
using System.Collections.Generic;
using System.Linq;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of records of the open company; F4 lists those Busca reads, none without a company.
	/// </summary>
	public abstract class RegistroEmpresaTextBox<T> : F4TextBox
	{
		/// <summary>The records of the company to pick from.</summary>
		protected abstract IEnumerable<T> Busca(AbreEmpresaResult empresa);

		/// <summary>The records shown; null clears the box.</summary>
		public ArrayList ObjetosSelecionados
		{
			get { return new ArrayList(Selecionados.ToArray()); }
			set { SetSelecionados(value == null ? null : value.Cast<object>().Where(r => r != null)); }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return RadarInstance.TemEmpresaAberta ? Busca(RadarInstance.EmpresaAtual) : new T[0];
		}
	}
}
