using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The list of delivery receipts: per employee, the passes delivered and their amount, with room to sign.</summary>
	public class DocumentoValeTransporteReciboEntrega : DocumentoValeTransporte
	{
		public DocumentoValeTransporteReciboEntrega(RelatorioValeTransporteFiltro filtro)
			: base(filtro)
		{
		}

		/// <summary>The document of a stored export: its filter is given apart (SetFiltro).</summary>
		public DocumentoValeTransporteReciboEntrega()
			: base(null)
		{
		}

		public override string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			IList<PasseFuncionario> passes = BuscaPasses(empresa);
			List<string> linhas = passes.GroupBy(p => p.Funcionario.Id)
				.Select(g => string.Join("\t", g.First().Funcionario.Codigo.ToString(), g.First().Funcionario.Nome, g.Sum(p => (int)p.Calculada.Quantidade).ToString(),
					FuncionariosRelatorio.Valor(g.Sum(p => p.Valor)), "________________________")).ToList();
			linhas.Add(string.Join("\t", "Total", string.Empty, passes.Sum(p => (int)p.Calculada.Quantidade).ToString(), FuncionariosRelatorio.Valor(passes.Sum(p => p.Valor)), string.Empty));
			return FuncionariosRelatorio.Grava("ValeTransporteRecibo", Cabecalho(empresa, nomeRelatorio),
				"Empregado\tNome\tQuantidade\tValor\tAssinatura", linhas, arquivoSaida);
		}
	}
}
