using ELDETEC.Radar.Folha.Biz;
using WK.Remoting;

namespace Folha
{
	/// <summary>
	/// Relatórios > Vales-Transporte > VB Serviços: RIOCARD's order window, writing one file per export rule
	/// of FPLancVT (exportacoesVBServicos.xml: branch, supplier, client code) with the passes of the lines of
	/// the rule's supplier.
	/// </summary>
	public class ExportacaoVBServicosForm : ExportacaoVTPedidosForm
	{
		protected override string Titulo
		{
			get { return "VB Serviços - Pedidos"; }
		}

		protected override string[] Gera(ExportacaoVTPedidos exportacao, FiltroPedidosASTRANSP filtro, RemoteEventHandler progresso)
		{
			return exportacao.GeraPedidosVBServicos(filtro, progresso);
		}
	}
}
