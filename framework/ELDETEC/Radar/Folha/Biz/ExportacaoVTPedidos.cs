/*
 * Builds semicolon-separated transport-voucher order files from a saved calculation and writes
 * them as ISO-8859-1 into the filter's folder. Both public generators start with Calculados, which
 * checks the filter, loads the calculation, pairs each chosen employee's result with his register
 * in code order and creates the folder. Each file has a '0' header, '1' detail records and a '9'
 * trailer with the count and the total.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using WK.Remoting;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The transport-voucher orders of a calculation (FPCalcVT) in the suite's own layout, as the ASTRANSP
	/// and RioCard users' files: a header with the branch, the release date and the month, one record per
	/// employee (RioCard: his card's value) or per employee and line (VB Serviços: the line's item and
	/// passes), and a trailer with the count and the total, separated by ";".
	/// </summary>
	public class ExportacaoVTPedidos
	{
		private readonly AbreEmpresaResult empresa;

		public ExportacaoVTPedidos(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		private static string Valor(decimal valor)
		{
			return valor.ToString("0.00", CultureInfo.InvariantCulture);
		}

		/// <summary>The employees of the filter's calculation, with their results, in code order.</summary>
		private List<KeyValuePair<Funcionario, CalculoValeTransporteFuncionario>> Calculados(FiltroPedidosASTRANSP filtro, out CalculoValeTransporte calculo)
		{
			if (filtro.IdCalculo == 0)
				throw new WKConsistenciaException("O cálculo de Vale-Transporte não foi selecionado");
			if (string.IsNullOrWhiteSpace(filtro.Caminho))
				throw new WKConsistenciaException("O caminho para exportação não foi especificado");
			calculo = new CalculoValeTransporteBiz(empresa).Le(filtro.IdCalculo);
			if (calculo == null)
				throw new WKConsistenciaException("O cálculo de vale-transporte não está cadastrado.");
			// The id is copied to a local because calculo is an out parameter, which a lambda may
			// not capture.
			uint id = calculo.Id;
			// A null or empty IdsFuncionarios selects nobody, so the call then ends in the
			// exception below.
			HashSet<uint> escolhidos = new HashSet<uint>(filtro.IdsFuncionarios ?? new uint[0]);
			// Each result's employee is read one by one, and results whose employee is not found
			// are dropped before sorting by code.
			List<KeyValuePair<Funcionario, CalculoValeTransporteFuncionario>> calculados = CalculoValeTransporteFuncionarioDataService.Instance.Busca(empresa)
				.Where(c => c.IdCalculoValeTransporte == id && escolhidos.Contains(c.IdFuncionario))
				.Select(c => new KeyValuePair<Funcionario, CalculoValeTransporteFuncionario>(FuncionarioDataService.Instance.Le(empresa, c.IdFuncionario), c))
				.Where(p => p.Key != null).OrderBy(p => p.Key.Codigo).ToList();
			if (calculados.Count == 0)
				throw new WKConsistenciaException("Nenhum empregado selecionado foi calculado no cálculo de vale-transporte escolhido.");
			// The folder is made only after every check has passed, so both generators can write
			// straight into it.
			Directory.CreateDirectory(filtro.Caminho);
			return calculados;
		}

		private static string Data(DateTime data)
		{
			return data == DateTime.MinValue ? string.Empty : data.ToString("ddMMyyyy");
		}

		private static void Grava(string arquivo, StringBuilder texto)
		{
			File.WriteAllText(arquivo, texto.ToString(), Encoding.GetEncoding("ISO-8859-1"));
		}

		/// <summary>RIOCARD > Pedidos: one file per branch, a record per employee with the passes and value to load on his card; the files written.</summary>
		public string[] GeraPedidosRioCard(FiltroPedidosASTRANSP filtro, RemoteEventHandler progresso)
		{
			CalculoValeTransporte calculo;
			List<KeyValuePair<Funcionario, CalculoValeTransporteFuncionario>> calculados = Calculados(filtro, out calculo);
			Dictionary<ushort, Filial> filiais = new FilialBiz(empresa).Busca().ToDictionary(f => f.Id);
			List<string> arquivos = new List<string>();
			int posicao = 0;
			// Grouping keeps code order inside each branch, and branches come in the order their
			// first employee appears.
			foreach (var grupo in calculados.GroupBy(p => p.Key.IdFilial))
			{
				Filial filial;
				// An unknown branch leaves filial null, so the header and the file name fall back
				// to the company's number and name.
				filiais.TryGetValue(grupo.Key, out filial);
				string cnpj = filial != null ? filial.CPF_CNPJ : empresa.Empresa;
				StringBuilder texto = new StringBuilder();
				texto.AppendLine(string.Join(";", "0", cnpj, filial != null ? filial.RazaoSocial : empresa.Nome, Data(filtro.DataLiberacao),
					string.Format("{0:00}{1:0000}", calculo.MesAno.Mes, calculo.MesAno.Ano)));
				decimal total = 0m;
				foreach (var item in grupo)
				{
					// The passes are the sum of the quantities of the employee's calculated lines.
					int passes = item.Value.GetLinhasCalculadas().Sum(l => (int)l.Quantidade);
					texto.AppendLine(string.Join(";", "1", item.Key.CPF, item.Key.Nome, item.Key.Codigo.ToString(), passes.ToString(), Valor(item.Value.ValorTotal)));
					total += item.Value.ValorTotal;
					// posicao runs across all branches, so it ends at calculados.Count.
					if (progresso != null)
						progresso(this, new RemoteEventArgs { Posicao = ++posicao, Total = calculados.Count, Mensagem = item.Key.Nome });
				}
				texto.AppendLine(string.Join(";", "9", grupo.Count().ToString(), Valor(total)));
				// Month and year are padded to two and four digits, so month 3 becomes 03.
				string arquivo = Path.Combine(filtro.Caminho, string.Format("PEDIDO_RIOCARD_{0}_{1:00}{2:0000}.txt", cnpj, calculo.MesAno.Mes, calculo.MesAno.Ano));
				Grava(arquivo, texto);
				arquivos.Add(arquivo);
			}
			return arquivos.ToArray();
		}

		/// <summary>
		/// VB Serviços: one file per export rule of FPLancVT (its branch, 0: all; its supplier; the client
		/// code), a record per employee and line of that supplier; the files written.
		/// </summary>
		public string[] GeraPedidosVBServicos(FiltroPedidosASTRANSP filtro, RemoteEventHandler progresso)
		{
			// The rules are checked before the calculation, so with no rule nothing else is read.
			ExportacaoVBServicos[] regras = new ExportacaoVBBiz(empresa).Busca();
			if (regras.Length == 0)
				throw new WKConsistenciaException("Não há regras de exportação da VB Serviços cadastradas (Lançamentos de Vale-Transporte > VB Serviços).");
			CalculoValeTransporte calculo;
			List<KeyValuePair<Funcionario, CalculoValeTransporteFuncionario>> calculados = Calculados(filtro, out calculo);
			Dictionary<ushort, LinhaTransporte> linhas = new LinhaTransporteBiz(empresa).Busca().ToDictionary(l => l.Id);
			Dictionary<ushort, Filial> filiais = new FilialBiz(empresa).Busca().ToDictionary(f => f.Id);
			// A rule whose branch is not among the registered ones, as with 0 (all), gets this
			// lowest-code branch in its header. With no branches at all, the header uses the
			// company's data.
			Filial matriz = filiais.Values.OrderBy(f => f.Codigo).FirstOrDefault();
			List<string> arquivos = new List<string>();
			int posicao = 0;
			foreach (ExportacaoVBServicos regra in regras)
			{
				Filial filial;
				if (!filiais.TryGetValue(regra.IdFilial, out filial))
					filial = matriz;
				StringBuilder texto = new StringBuilder();
				texto.AppendLine(string.Join(";", "0", filial != null ? filial.CPF_CNPJ : empresa.Empresa, filial != null ? filial.RazaoSocial : empresa.Nome,
					regra.CodigoCliente, EnumHelper.GetDescricao(regra.TipoFornecedorVBServicos), Data(filtro.DataLiberacao),
					string.Format("{0:00}{1:0000}", calculo.MesAno.Mes, calculo.MesAno.Ano)));
				int registros = 0;
				decimal total = 0m;
				// Branch 0 takes every employee, so one employee may appear in several rules'
				// files.
				foreach (var item in calculados.Where(p => regra.IdFilial == 0 || p.Key.IdFilial == regra.IdFilial))
				{
					foreach (LinhaTransporteCalculada calculada in item.Value.GetLinhasCalculadas())
					{
						LinhaTransporte linha;
						// Only lines of the rule's supplier go in, giving the employee one record
						// per such line; a line missing from the register is skipped.
						if (!linhas.TryGetValue(calculada.IdLinhaTransporte, out linha) || linha.TipoFornecedorVBServicos != regra.TipoFornecedorVBServicos)
							continue;
						texto.AppendLine(string.Join(";", "1", item.Key.CPF, item.Key.Nome, item.Key.Codigo.ToString(), linha.CodigoItemVBServicos, linha.Nome,
							calculada.Quantidade.ToString(), Valor(calculada.ValorTarifa), Valor(calculada.ValorTotal)));
						registros++;
						total += calculada.ValorTotal;
					}
					// Progress is counted per employee and rule, so 10 employees and 2 rules give
					// 20 steps, even for rules that later write no file.
					if (progresso != null)
						progresso(this, new RemoteEventArgs { Posicao = ++posicao, Total = calculados.Count * regras.Length, Mensagem = item.Key.Nome });
				}
				// A rule with no matching line writes no file, and its header is discarded.
				if (registros == 0)
					continue;
				// Unlike RioCard, this trailer counts line records, not employees.
				texto.AppendLine(string.Join(";", "9", registros.ToString(), Valor(total)));
				string arquivo = Path.Combine(filtro.Caminho, string.Format("PEDIDO_VB_{0}_{1}_{2:00}{3:0000}.txt", regra.TipoFornecedorVBServicos, regra.CodigoCliente, calculo.MesAno.Mes, calculo.MesAno.Ano));
				Grava(arquivo, texto);
				arquivos.Add(arquivo);
			}
			// The error comes only when every rule was skipped, so no file was written.
			if (arquivos.Count == 0)
				throw new WKConsistenciaException("Nenhum empregado selecionado tem vale de linha dos fornecedores das regras da VB Serviços.");
			return arquivos.ToArray();
		}
	}
}
