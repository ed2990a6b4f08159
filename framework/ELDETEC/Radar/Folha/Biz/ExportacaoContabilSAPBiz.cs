using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Writes a posting's accounting entries for the SAP import: one file per branch in the folder
	/// given (SAP_&lt;filial&gt;_&lt;MMyyyy&gt;_&lt;posting&gt;.txt), text, one line per entry, columns
	/// separated by ';', the first line naming them; the accounts by their classification.
	/// </summary>
	public class ExportacaoContabilSAPBiz
	{
		/// <summary>False when the posting has no entries (nothing is written).</summary>
		public bool Exporta(Contabilizacao contabilizacao, string diretorio)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			LancamentoContabil[] lancamentos;
			using (ContabilizacaoBiz biz = new ContabilizacaoBiz(empresa))
				lancamentos = biz.BuscaLancamentos(contabilizacao);
			if (lancamentos.Length == 0)
				return false;
			Directory.CreateDirectory(diretorio);
			var contas = PlanoContabilDataService.Instance.Busca(empresa).ToDictionary(c => c.Id, c => c.Classificacao);
			foreach (IGrouping<ushort, LancamentoContabil> filial in lancamentos.GroupBy(l => l.IdFilial))
			{
				StringBuilder texto = new StringBuilder("Filial;Data;Documento;Debito;Credito;Historico;Valor;Empregado;Provisao").AppendLine();
				foreach (LancamentoContabil l in filial)
					texto.AppendLine(string.Join(";", l.IdFilial, l.Data.ToString("dd/MM/yyyy"), l.Numero,
						contas.ContainsKey(l.ContaDebito) ? contas[l.ContaDebito] : "", contas.ContainsKey(l.ContaCredito) ? contas[l.ContaCredito] : "",
						l.IdHistorico, l.Valor.ToString("0.00", CultureInfo.InvariantCulture), l.IdFuncionario, l.Provisao ? "S" : "N"));
				string arquivo = string.Format("SAP_{0}_{1:00}{2:0000}_{3}.txt", filial.Key, contabilizacao.MesAno.Mes, contabilizacao.MesAno.Ano, contabilizacao.Id);
				File.WriteAllText(Path.Combine(diretorio, arquivo), texto.ToString(), Encoding.UTF8);
			}
			return true;
		}
	}
}
