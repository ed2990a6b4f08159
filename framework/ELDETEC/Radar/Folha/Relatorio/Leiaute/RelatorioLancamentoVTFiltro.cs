using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The filter of the report of transport pass entries: the month, the employees, and a transport company and line (0: any).</summary>
	public class RelatorioLancamentoVTFiltro
	{
		/// <summary>The transport company (third party) whose lines count; 0: all.</summary>
		public uint IdEmpresa { get; set; }

		/// <summary>The transport line; 0: all.</summary>
		public ushort IdLinha { get; set; }

		public MesAno Periodo { get; set; } = MesAno.MinValue;

		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }
	}
}
