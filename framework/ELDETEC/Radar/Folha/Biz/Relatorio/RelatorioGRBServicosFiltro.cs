using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The filter of the VR Serviços (GRB) report: the transport pass calculation and its employees (none: all calculated).</summary>
	public class RelatorioGRBServicosFiltro
	{
		public uint IdCalculoValeTransporte { get; set; }

		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }
	}
}
