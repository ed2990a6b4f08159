/*
 * Looks up state salary floors from the system table for an F4 code box, showing each floor's code
 * and listing it by description and state.
 */
using System.Collections;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>Code box of a state salary floor (the system's table).</summary>
	public class PisoEstadualTextBox : F4TextBox
	{
		public PisoEstadual PisoEstadualSelecionado
		{
			get { return RegistroSelecionado as PisoEstadual; }
		}

		public ushort IdPisoEstadual
		{
			// No selection reads as 0, and setting 0 clears the box by passing an empty id array.
			get { return PisoEstadualSelecionado == null ? (ushort)0 : PisoEstadualSelecionado.Id; }
			set { SetIdsSelecionados(value == 0 ? new ushort[0] : new[] { value }); }
		}

		/// <summary>
		/// True pairs with GetId: the floor is tied by its Id, while the Codigo from GetCodigo is
		/// what the box shows.
		/// </summary>
		protected internal override bool LigaPeloId
		{
			get { return true; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Pisos Estaduais"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return new PisoEstadualBiz().Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((PisoEstadual)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			PisoEstadual piso = (PisoEstadual)registro;
			// Example: a floor described as "Comerciário" in SP is listed as "Comerciário (SP)".
			return piso.Descricao + " (" + piso.UF + ")";
		}

		protected override object GetId(object registro)
		{
			return ((PisoEstadual)registro).Id;
		}
	}
}
