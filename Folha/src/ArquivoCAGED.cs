using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Objetos;
using WK;

namespace Folha
{
	/// <summary>
	/// The CAGED of a competência (the Ministry of Labour's layout L2009, records of 240 positions): the
	/// responsible (A) with the totals, per branch with movements its record (B) with the employees it
	/// had on the month's first day, and each admission and dismissal of the month (C) with its kind:
	/// 10 first job, 20 re-employment (DocumentoCAGED's rule), 25 fixed-term contract; a dismissal's kind
	/// is that of its termination's motive. An employee without PIS, or dismissed without a motive the
	/// CAGED names, is left out (ForaDoArquivo). What the suite does not hold (schooling, weekly hours,
	/// CNAE, size) goes as zeros; race as 9, not informed.
	/// </summary>
	internal class ArquivoCAGED : ArquivoFGTS
	{
		/// <summary>The CAGED kind of each motive of termination (eSocial table 19).</summary>
		private static readonly Dictionary<ushort, string> Desligamentos = new Dictionary<ushort, string>
		{
			{ 1, "32" }, { 2, "31" }, { 3, "31" }, { 4, "40" }, { 6, "45" }, { 7, "40" }, { 10, "60" }, { 13, "50" }, { 33, "90" }
		};

		public ArquivoCAGED(AbreEmpresaResult empresa, Responsavel responsavel, Competencia competencia)
			: base(empresa, responsavel)
		{
			Competencia = competencia;
		}

		public Competencia Competencia { get; private set; }

		/// <summary>After Gera: the movements written and the employees left out.</summary>
		public int Admissoes { get; private set; }

		public int Demissoes { get; private set; }

		public List<string> ForaDoArquivo { get; } = new List<string>();

		/// <summary>Writes CAGED&lt;yyyyMM&gt;.txt in the folder; its path (WKConsistenciaException: nothing to declare).</summary>
		public string Gera(string pasta)
		{
			DateTime inicio = Competencia.DataInicial, fim = Competencia.DataFinal;
			ushort[] filiaisAtivas = Empresa.FiliaisAtivas;
			Funcionario[] todos = FuncionarioDataService.Instance.Busca(Empresa).GroupBy(f => f.Id).Select(g => g.First()).ToArray();
			Funcionario[] daEmpresa = todos.Where(f => filiaisAtivas.Length == 0 || filiaisAtivas.Contains(f.IdFilial)).ToArray();
			Funcionario[] movimentados = daEmpresa.Where(f => Entre(f.DataAdmissao, inicio, fim) || Entre(f.DataDemissao, inicio, fim)).ToArray();
			if (movimentados.Length == 0)
				throw new WKConsistenciaException(string.Format("Não há admissões nem demissões na competência {0}.", Competencia));

			Dictionary<uint, Rescisao> rescisoes;
			using (RescisaoBiz rescisaoBiz = new RescisaoBiz(Empresa))
				rescisoes = rescisaoBiz.Busca(new RescisaoFiltro()).Where(r => Entre(r.DataDemissao, inicio, fim))
					.GroupBy(r => r.IdFuncionario).ToDictionary(g => g.Key, g => g.First());
			List<string> linhas = new List<string>();
			int estabelecimentos = 0;
			foreach (IGrouping<ushort, Funcionario> filial in movimentados.GroupBy(f => f.IdFilial).OrderBy(g => g.Key))
			{
				Filial cadastro = new FilialBiz(Empresa).Le(filial.Key);
				List<string> movimentos = new List<string>();
				foreach (Funcionario funcionario in filial.OrderBy(f => f.Codigo))
				{
					if ((funcionario.PisPasep ?? string.Empty).OnlyNumbers().ParaUlong() == 0)
					{
						ForaDoArquivo.Add(funcionario.Codigo + " - " + funcionario.Nome + " (sem PIS/PASEP)");
						continue;
					}
					if (Entre(funcionario.DataAdmissao, inicio, fim))
					{
						string tipo = funcionario.CodigoCategoria == 105 ? "25"
							: DocumentoCAGED.TipoAdmissao(funcionario, todos) == TipoAdmissaoCAGED.Reemprego ? "20" : "10";
						movimentos.Add(Movimento(cadastro, funcionario, tipo, null, linhas.Count + movimentos.Count + 3));
						Admissoes++;
					}
					if (Entre(funcionario.DataDemissao, inicio, fim))
					{
						Rescisao rescisao;
						string tipo;
						if (!rescisoes.TryGetValue(funcionario.Id, out rescisao) || !Desligamentos.TryGetValue(rescisao.CodigoMotivo, out tipo))
						{
							ForaDoArquivo.Add(funcionario.Codigo + " - " + funcionario.Nome + " (demissão sem motivo de rescisão)");
							continue;
						}
						movimentos.Add(Movimento(cadastro, funcionario, tipo == "45" && funcionario.CodigoCategoria == 105 ? "43" : tipo,
							funcionario.DataDemissao, linhas.Count + movimentos.Count + 3));
						Demissoes++;
					}
				}
				if (movimentos.Count == 0)
					continue;
				int noPrimeiroDia = daEmpresa.Count(f => f.IdFilial == filial.Key && f.DataAdmissao < inicio
					&& (f.DataDemissao == DateTime.MinValue || f.DataDemissao >= inicio));
				linhas.Add(Estabelecimento(cadastro, noPrimeiroDia, linhas.Count + 2));
				linhas.AddRange(movimentos);
				estabelecimentos++;
			}
			if (Admissoes + Demissoes == 0)
				throw new WKConsistenciaException("Nenhuma movimentação para o arquivo: " + string.Join(", ", ForaDoArquivo) + ".");
			linhas.Insert(0, Autorizado(estabelecimentos, Admissoes + Demissoes));
			return Grava(pasta, string.Format("CAGED{0:0000}{1:00}.txt", Competencia.Ano, Competencia.Mes), linhas);
		}

		private static bool Entre(DateTime data, DateTime inicio, DateTime fim)
		{
			return data >= inicio && data <= fim.Date.AddDays(1).AddTicks(-1);
		}

		/// <summary>Record A: the layout, the competência, the responsible, the number of branches and movements.</summary>
		private string Autorizado(int estabelecimentos, int movimentos)
		{
			Endereco endereco = Responsavel.Endereco;
			return new RegistroFGTS("A", 240).Texto("L2009", 5).Brancos(2).Numero(Competencia.Mes * 10000 + Competencia.Ano, 6)
				.Texto("1", 1).Numero(1, 5).Numero(Responsavel.TipoInscricao == TipoInscricao.CEI ? 2 : 1, 1).Numero(Responsavel.NumeroInscricao, 14)
				.Texto(Responsavel.Nome, 35).Texto(Logradouro(endereco), 40).Numero(endereco.CEP, 8).Texto(UF(endereco), 2)
				.Numero(Telefone(Responsavel.Telefone), 12).Numero(Responsavel.Telefone.Ramal, 5)
				.Numero(estabelecimentos, 5).Numero(movimentos, 5).Brancos(93).ToString();
		}

		/// <summary>Record B: the branch (not its first declaration, no change), its address and the employees on the first day.</summary>
		private string Estabelecimento(Filial filial, int noPrimeiroDia, int sequencia)
		{
			Endereco endereco = filial.Endereco;
			return Inscricao(new RegistroFGTS("B", 240), filial).Numero(sequencia, 5).Texto("2", 1).Texto("1", 1).Numero(endereco.CEP, 8).Zeros(5)
				.Texto(filial.RazaoSocial, 40).Texto(Logradouro(endereco), 40).Texto(endereco.Bairro, 20).Texto(UF(endereco), 2)
				.Numero(noPrimeiroDia, 5).Zeros(1).Zeros(7).Numero(Telefone(filial.Telefone), 12).Brancos(50).Brancos(27).ToString();
		}

		/// <summary>Record C: the employee, his salary, admission, the kind of movement and the day of a dismissal.</summary>
		private string Movimento(Filial filial, Funcionario funcionario, string tipo, DateTime? demissao, int sequencia)
		{
			return Inscricao(new RegistroFGTS("C", 240), filial).Numero(sequencia, 5).Numero(funcionario.PisPasep, 11)
				.Numero(funcionario.Sexo == TipoSexo.Feminino ? 2 : 1, 1).Data(funcionario.DataNascimento).Zeros(2).Brancos(4)
				.Valor(funcionario.Salario, 8).Zeros(2).Data(funcionario.DataAdmissao).Texto(tipo, 2)
				.Texto(demissao.HasValue ? demissao.Value.Day.ToString("00") : string.Empty, 2).Texto(funcionario.Nome, 40)
				.Numero(funcionario.CTPS.Numero, 8).Zeros(4).Texto("9", 1).Zeros(1).Numero(CBO(funcionario), 6)
				.Numero(funcionario.CodigoCategoria == 103 ? 1 : 2, 1).Texto(funcionario.CTPS.UF, 2).Zeros(1)
				.Numero(funcionario.CPF, 11).Numero(funcionario.Endereco.CEP, 8).Brancos(88).ToString();
		}
	}
}
