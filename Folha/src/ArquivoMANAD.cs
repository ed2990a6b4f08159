using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;

namespace Folha
{
	/// <summary>
	/// The MANAD of a period (the Previdência's Manual Normativo de Arquivos Digitais, fields between
	/// "|"), of the payroll: block 0 (0000 the company, its first branch), block K with the employees
	/// paid (K050), the branches as lotações (K100), the pay items (K150) and, for each payslip of the
	/// period's calculations (simulations left out), its master (K250: kind of sheet, competência,
	/// payment, CBO, dependants and the IRRF and INSS bases) and its items (K300: value, provento or
	/// desconto, whether it is a base of the IRRF and INSS); block 9 with the count of each record.
	/// Dates ddMMyyyy, competências MMyyyy, amounts with a decimal comma.
	/// </summary>
	internal class ArquivoMANAD : ArquivoFGTS
	{
		private readonly List<string> linhas = new List<string>();

		public ArquivoMANAD(AbreEmpresaResult empresa, Competencia inicial, Competencia final)
			: base(empresa, null)
		{
			Inicial = inicial;
			Final = final;
		}

		public Competencia Inicial { get; private set; }

		public Competencia Final { get; private set; }

		/// <summary>After Gera: the employees and payslips written.</summary>
		public int Trabalhadores { get; private set; }

		public int Folhas { get; private set; }

		/// <summary>Writes MANAD&lt;yyyyMM&gt;-&lt;yyyyMM&gt;.txt in the folder; its path (WKConsistenciaException: no payslip in the period).</summary>
		public string Gera(string pasta)
		{
			Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(Empresa)
				.Where(c => !c.Simulado && c.Competencia >= Inicial && c.Competencia <= Final).ToDictionary(c => c.Id);
			ushort[] filiaisAtivas = Empresa.FiliaisAtivas;
			Dictionary<uint, Funcionario> funcionarios = FuncionarioDataService.Instance.Busca(Empresa).GroupBy(f => f.Id)
				.Where(g => filiaisAtivas.Length == 0 || filiaisAtivas.Contains(g.First().IdFilial)).ToDictionary(g => g.Key, g => g.First());
			FolhaFuncionario[] folhas = FolhaFuncionarioDataService.Instance.Busca(Empresa)
				.Where(f => f.IdCentroCusto == 0 && calculos.ContainsKey(f.IdCalculo) && funcionarios.ContainsKey(f.IdFuncionario))
				.OrderBy(f => calculos[f.IdCalculo].Competencia).ThenBy(f => f.IdCalculo).ThenBy(f => funcionarios[f.IdFuncionario].Codigo).ToArray();
			if (folhas.Length == 0)
				throw new WKConsistenciaException(string.Format("Não há folhas calculadas de {0} a {1}.", Inicial, Final));

			Dictionary<ushort, Filial> filiais = new FilialBiz(Empresa).Busca().ToDictionary(f => f.Id);
			Dictionary<ushort, Evento> eventos = EventoDataService.Instance.Busca(Empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			Filial matriz = filiais.Values.OrderBy(f => f.Id).First();
			Funcionario[] pagos = folhas.Select(f => funcionarios[f.IdFuncionario]).Distinct().OrderBy(f => f.Codigo).ToArray();
			string inicio = Data(Inicial.DataInicial);

			// A whole-company file (centralised), asked for by the tax auditor, of layout version 003.
			Registro("0000", matriz.RazaoSocial, Inscricao(matriz), "", "", "", UF(matriz.Endereco), "", matriz.Endereco.IdCidade, "", "", "0",
				inicio, Data(Final.DataFinal), "003", "61", "0");
			Registro("0001", "0");
			Registro("0990", linhas.Count + 1);

			Registro("K001", "0");
			foreach (Funcionario funcionario in pagos)
				Registro("K050", Inscricao(filiais[funcionario.IdFilial]), Data(funcionario.DataAdmissao), funcionario.Codigo, funcionario.CPF.OnlyNumbers(),
					(funcionario.PisPasep ?? "").OnlyNumbers(), Categoria(funcionario), funcionario.Nome, Data(funcionario.DataNascimento), Data(funcionario.DataAdmissao),
					Data(funcionario.DataDemissao), "1", "", "", "", "1");
			foreach (Filial filial in pagos.Select(f => filiais[f.IdFilial]).Distinct().OrderBy(f => f.Id))
				Registro("K100", inicio, filial.Id, Inscricao(filial), filial.RazaoSocial, "");
			foreach (ushort idEvento in folhas.SelectMany(f => f.GetEventosCalculados()).Select(e => e.IdEvento).Distinct().Where(eventos.ContainsKey).OrderBy(e => eventos[e].Codigo))
				Registro("K150", Inscricao(matriz), inicio, eventos[idEvento].Codigo, eventos[idEvento].Descricao);
			Dictionary<ushort, Cargo> cargos = new CargoBiz(Empresa).Busca().GroupBy(c => c.Id).ToDictionary(g => g.Key, g => g.First());
			foreach (FolhaFuncionario folha in folhas)
			{
				Calculo calculo = calculos[folha.IdCalculo];
				Funcionario funcionario = funcionarios[folha.IdFuncionario];
				Filial filial = filiais[funcionario.IdFilial];
				string indicador = IndicadorFolha(calculo.TipoFolha);
				bool decimo = indicador == "2";
				string competencia = calculo.Competencia.Mes.ToString("00") + calculo.Competencia.Ano;
				Cargo cargo;
				cargos.TryGetValue(funcionario.IdCargo, out cargo);
				FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
				Totalizador irrf = folha.GetTotalizador(TipoAcumulador.IRRF), inss = folha.GetTotalizador(TipoAcumulador.INSS);
				Registro("K250", Inscricao(filial), indicador, filial.Id, funcionario.Codigo, competencia, Data(calculo.Pagamento), CBO(funcionario), "",
					cargo == null ? "" : cargo.Descricao, GeradorCalculo.DependentesIR(funcionario, calculo.Competencia.DataFinal),
					info == null ? 0 : info.GetDependentes().Count(d => d.DependenteSalarioFamilia),
					Valor(irrf == null ? 0m : irrf.ValorBase), Valor(inss == null ? 0m : inss.ValorBase));
				foreach (EventoCalculado item in folha.GetEventosCalculados().Where(e => eventos.ContainsKey(e.IdEvento)))
				{
					Evento evento = eventos[item.IdEvento];
					Registro("K300", Inscricao(filial), indicador, filial.Id, funcionario.Codigo, competencia, evento.Codigo, Valor(item.ValorCalculado),
						evento.Tipo == TipoEvento.Provento ? "P" : evento.Tipo == TipoEvento.Desconto ? "D" : "O",
						Base(evento, TipoAcumulador.IRRF, decimo), Base(evento, TipoAcumulador.INSS, decimo));
				}
				Folhas++;
			}
			Registro("K990", linhas.Count(l => l.StartsWith("|K")) + 1);
			Trabalhadores = pagos.Length;

			// Block 9: its own records are counted too (9001, one 9900 per kind, 9990, 9999).
			List<string> tipos = linhas.Select(l => l.Substring(1, 4)).Distinct().ToList();
			tipos.AddRange(new[] { "9001", "9900", "9990", "9999" });
			Registro("9001", "0");
			foreach (string tipo in tipos)
				Registro("9900", tipo, tipo == "9900" ? tipos.Count : tipo.StartsWith("99") || tipo == "9001" ? 1 : linhas.Count(l => l.StartsWith("|" + tipo + "|")));
			Registro("9990", tipos.Count + 3);
			Registro("9999", linhas.Count + 1);
			return Grava(pasta, string.Format("MANAD{0:0000}{1:00}-{2:0000}{3:00}.txt", Inicial.Ano, Inicial.Mes, Final.Ano, Final.Mes), linhas,
				Encoding.GetEncoding("ISO-8859-1"));
		}

		private void Registro(params object[] campos)
		{
			linhas.Add("|" + string.Join("|", campos.Select(c => Convert.ToString(c, CultureInfo.InvariantCulture).Replace("|", " "))) + "|");
		}

		private static string Inscricao(Filial filial)
		{
			return (filial.TipoPessoa == TipoPessoa.Juridica ? filial.CPF_CNPJ : filial.CEI).OnlyNumbers();
		}

		private static string Data(DateTime data)
		{
			return data == DateTime.MinValue ? "" : data.ToString("ddMMyyyy", CultureInfo.InvariantCulture);
		}

		private static string Valor(decimal valor)
		{
			return valor.ToString("0.00", CultureInfo.InvariantCulture).Replace('.', ',');
		}

		/// <summary>1 monthly, 2 13th salary, 3 vacation, 4 complementary, 6 other sheets.</summary>
		private static string IndicadorFolha(TipoFolha tipo)
		{
			switch (tipo)
			{
				case TipoFolha.Mensal: return "1";
				case TipoFolha.Decimo3:
				case TipoFolha.Adiantamento13Salario:
				case TipoFolha.RecisaoDecimoTerceiro: return "2";
				case TipoFolha.Ferias: return "3";
				case TipoFolha.Complementar: return "4";
			}
			return "6";
		}

		/// <summary>1 a base of the month, 2 of the 13th salary, 3 no base.</summary>
		private static string Base(Evento evento, TipoAcumulador acumulador, bool decimo)
		{
			return !evento.TemAcumulador(acumulador) ? "3" : decimo ? "2" : "1";
		}
	}
}
