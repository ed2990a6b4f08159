using System.Collections;
using WK;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The filter of the meal-voucher receipt (VRF): the employees, the supplier and the month.</summary>
	public class RelatorioValeAlimentacaoFiltro
	{
		/// <summary>The employees (none: all).</summary>
		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		/// <summary>The supplier (third party; 0: any).</summary>
		public uint IdTerceiro { get; set; }

		public MesAno Periodo { get; set; } = MesAno.MinValue;

		/// <summary>The kinds of benefit (Objetos.TipoBeneficio) listed.</summary>
		public ArrayList TiposBeneficios { get; set; } = new ArrayList();
	}
}
