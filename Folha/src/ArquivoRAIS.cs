using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Objetos;

namespace Folha
{
	/// <summary>
	/// The RAIS of a base year (the Ministry of Labour's layout, records of 551 positions): the responsible
	/// (0), per branch its record (1) and its employees (2) with what rais.xml declares for them (each
	/// month's remuneration), their admission, salary, CBO and, for a dismissal, its date and the RAIS code
	/// of its termination's motive; the totals (9). An employee without PIS is left out, a dismissal without
	/// a motive the RAIS names goes without its code (Pendencias). What the suite does not hold (schooling,
	/// weekly hours, CNAE, leaves, contributions) goes as zeros; race as 9, not informed.
	/// </summary>
	internal class ArquivoRAIS : ArquivoFGTS
	{
		/// <summary>The RAIS code of each motive of termination (eSocial table 19).</summary>
		private static readonly Dictionary<ushort, string> Desligamentos = new Dictionary<ushort, string>
		{
			{ 1, "10" }, { 2, "11" }, { 3, "11" }, { 4, "21" }, { 6, "12" }, { 7, "21" }, { 10, "60" }, { 13, "73" }, { 33, "90" }
		};

		public ArquivoRAIS(AbreEmpresaResult empresa, Responsavel responsavel, ushort anoBase, TipoOrdenacaoFuncionario ordenacao)
			: base(empresa, responsavel)
		{
			AnoBase = anoBase;
			Ordenacao = ordenacao;
		}

		public ushort AnoBase { get; private set; }

		public TipoOrdenacaoFuncionario Ordenacao { get; private set; }

		/// <summary>After Gera: the employees declared, their remuneration, and what was left out or incomplete.</summary>
		public int Vinculos { get; private set; }

		public decimal Remuneracao { get; private set; }

		public List<string> Pendencias { get; } = new List<string>();

		/// <summary>Writes RAIS&lt;ano&gt;.txt in the folder; its path (WKConsistenciaException: nothing declared).</summary>
		public string Gera(string pasta)
		{
			Dictionary<uint, decimal[]> declarados = RaisBiz.Declarados(Empresa, AnoBase);
			ushort[] filiaisAtivas = Empresa.FiliaisAtivas;
			Funcionario[] todos = FuncionarioDataService.Instance.Busca(Empresa).GroupBy(f => f.Id).Select(g => g.First()).ToArray();
			List<ValoresAnuaisFuncionario> funcionarios = ValoresAnuaisFuncionario.Ordena(todos
				.Where(f => declarados.ContainsKey(f.Id) && (filiaisAtivas.Length == 0 || filiaisAtivas.Contains(f.IdFilial)))
				.Select(f => new ValoresAnuaisFuncionario(f)), Ordenacao);
			if (funcionarios.Count == 0)
				throw new WKConsistenciaException(string.Format("Não há remunerações declaradas na RAIS do ano-base {0}.", AnoBase));

			Dictionary<uint, Rescisao> rescisoes;
			using (RescisaoBiz rescisaoBiz = new RescisaoBiz(Empresa))
				rescisoes = rescisaoBiz.Busca(new RescisaoFiltro()).Where(r => r.DataDemissao.Year == AnoBase)
					.GroupBy(r => r.IdFuncionario).ToDictionary(g => g.Key, g => g.First());
			List<string> linhas = new List<string>();
			List<Filial> estabelecimentos = new List<Filial>();
			foreach (IGrouping<ushort, Funcionario> filial in funcionarios.Select(v => v.Funcionario).GroupBy(f => f.IdFilial).OrderBy(g => g.Key))
			{
				Filial cadastro = new FilialBiz(Empresa).Le(filial.Key);
				List<string> vinculos = new List<string>();
				foreach (Funcionario funcionario in filial)
				{
					if ((funcionario.PisPasep ?? string.Empty).OnlyNumbers().ParaUlong() == 0)
					{
						Pendencias.Add(funcionario.Codigo + " - " + funcionario.Nome + ": sem PIS/PASEP, fora do arquivo");
						continue;
					}
					string desligamento = string.Empty;
					if (funcionario.DataDemissao.Year == AnoBase)
					{
						Rescisao rescisao;
						if (!rescisoes.TryGetValue(funcionario.Id, out rescisao) || !Desligamentos.TryGetValue(rescisao.CodigoMotivo, out desligamento))
							Pendencias.Add(funcionario.Codigo + " - " + funcionario.Nome + ": demissão sem motivo de rescisão");
					}
					vinculos.Add(Vinculo(cadastro, funcionario, declarados[funcionario.Id], desligamento, todos));
				}
				if (vinculos.Count == 0)
					continue;
				if (linhas.Count == 0)
					linhas.Add(Responsavel0(cadastro));
				linhas.Add(Estabelecimento(cadastro));
				linhas.AddRange(vinculos);
				estabelecimentos.Add(cadastro);
			}
			if (Vinculos == 0)
				throw new WKConsistenciaException("Nenhum empregado com PIS/PASEP para o arquivo: " + string.Join("; ", Pendencias) + ".");
			linhas.Add(Inicio(estabelecimentos.Last(), "9").Numero(estabelecimentos.Count, 6).Numero(Vinculos, 6).Brancos(516).ToString());
			return Grava(pasta, "RAIS" + AnoBase + ".txt", linhas.Select((l, i) => (i + 1).ToString("000000") + l.Substring(6)));
		}

		/// <summary>Positions 1-23 of every record: its number in the file (written by Gera), the branch (prefix 00) and its kind.</summary>
		private static RegistroFGTS Inicio(Filial filial, string tipo)
		{
			return new RegistroFGTS("000000", 551).Numero(filial.TipoPessoa == TipoPessoa.Juridica ? filial.CPF_CNPJ : filial.CEI, 14)
				.Texto("00", 2).Texto(tipo, 1);
		}

		/// <summary>The address as the RAIS splits it: street, number, complement, district, CEP, the IBGE code and name of the city, UF.</summary>
		private RegistroFGTS Endereco(RegistroFGTS registro, Endereco endereco)
		{
			return registro.Texto((endereco.TipoLogradouro == TipoLogradouro.Nenhum ? string.Empty : endereco.TipoLogradouro + " ") + endereco.Logradouro, 40)
				.Numero(endereco.Numero, 6).Texto(endereco.Complemento, 21).Texto(endereco.Bairro, 19).Numero(endereco.CEP, 8).Numero(endereco.IdCidade, 7)
				.Texto(Cidade(endereco), 30).Texto(UF(endereco), 2);
		}

		private static RegistroFGTS Telefone(RegistroFGTS registro, Telefone telefone)
		{
			return registro.Numero(telefone.DDD, 2).Numero(telefone.Numero, 9);
		}

		/// <summary>Record 0: the responsible, not a correction, the date of the file and his contact.</summary>
		private string Responsavel0(Filial filial)
		{
			int tipo = Responsavel.TipoInscricao == TipoInscricao.CNPJ ? 1 : Responsavel.TipoInscricao == TipoInscricao.CEI ? 3 : 4;
			RegistroFGTS registro = Inicio(filial, "0").Texto("1", 1).Numero(Responsavel.NumeroInscricao, 14).Numero(tipo, 1).Texto(Responsavel.Nome, 40);
			return Telefone(Endereco(registro, Responsavel.Endereco), Responsavel.Telefone).Texto("2", 1).Zeros(8).Data(DateTimeHelper.Today)
				.Texto(Responsavel.EmailContato, 45).Texto(Responsavel.NomeContato, 52).Brancos(24).Numero(Responsavel.InscricaoContato, 11).Zeros(12)
				.Data(Responsavel.NascimentoContato).Brancos(159).ToString();
		}

		/// <summary>Record 1: the branch, its address and phone, a RAIS with employees, the base year, its union membership.</summary>
		private string Estabelecimento(Filial filial)
		{
			bool sindicalizada;
			using (FilialFolhaBiz filialFolhaBiz = new FilialFolhaBiz(Empresa))
			{
				FilialFolha dados = filialFolhaBiz.Le(filial.Id);
				sindicalizada = dados != null && dados.EmpresaSindicalizada;
			}
			RegistroFGTS registro = Endereco(Inicio(filial, "1").Texto(filial.RazaoSocial, 52), filial.Endereco);
			return Telefone(registro, filial.Telefone).Brancos(45).Zeros(7).Zeros(4).Zeros(4).Zeros(2)
				.Numero(filial.TipoPessoa == TipoPessoa.Juridica ? 1 : 3, 1).Texto("0", 1).Zeros(2).Zeros(12).Numero(AnoBase, 4)
				.Zeros(1).Zeros(1).Zeros(1).Zeros(12).Zeros(18).Texto("2", 1).Zeros(8).Zeros(115).Texto("1", 1).Zeros(1).Zeros(14)
				.Numero(sindicalizada ? 1 : 2, 1).Zeros(2).Brancos(74).ToString();
		}

		/// <summary>Record 2: the employee, his documents, admission, salary, CBO, dismissal, each month's remuneration and his sex.</summary>
		private string Vinculo(Filial filial, Funcionario funcionario, decimal[] meses, string desligamento, Funcionario[] todos)
		{
			bool estrangeiro = !string.IsNullOrEmpty(funcionario.CarteiraEstrangeira);
			bool demitido = funcionario.DataDemissao.Year == AnoBase;
			RegistroFGTS registro = Inicio(filial, "2").Numero(funcionario.PisPasep, 11).Texto(funcionario.Nome, 52).Data(funcionario.DataNascimento)
				.Numero(estrangeiro ? 0 : 10, 2).Numero(estrangeiro && funcionario.DataChegadaPais != DateTime.MinValue ? funcionario.DataChegadaPais.Year : 0, 4)
				.Zeros(2).Numero(funcionario.CPF, 11).Numero(funcionario.CTPS.Numero, 8).Zeros(5).Data(funcionario.DataAdmissao)
				.Numero(DocumentoCAGED.TipoAdmissao(funcionario, todos) == TipoAdmissaoCAGED.Reemprego ? 2 : 1, 2).Valor(funcionario.Salario, 9)
				.Numero(CodigoTipoSalario(funcionario.TipoSalario), 1).Zeros(2).Numero(CBO(funcionario), 6).Numero(funcionario.CodigoVinculo, 2)
				.Numero(desligamento, 2).Numero(demitido ? funcionario.DataDemissao.ToString("ddMM", CultureInfo.InvariantCulture) : "0", 4);
			foreach (decimal remuneracao in meses)
				registro.Valor(remuneracao, 9);
			Vinculos++;
			Remuneracao += meses.Sum();
			return registro.Zeros(22).Texto("9", 1).Zeros(3).Zeros(9).Numero(funcionario.Sexo == TipoSexo.Feminino ? 2 : 1, 1).Zeros(30).Zeros(3)
				.Zeros(46).Zeros(110).Numero(filial.Endereco.IdCidade, 7).Zeros(36).Zeros(1).Brancos(12).ToString();
		}

		/// <summary>1 monthly, 4 daily, 5 hourly, 6 by task, 7 other.</summary>
		private static int CodigoTipoSalario(TipoSalario tipo)
		{
			switch (tipo)
			{
				case TipoSalario.Mensalista: return 1;
				case TipoSalario.Diarista:
				case TipoSalario.Diaria: return 4;
				case TipoSalario.PorHora220: return 5;
				case TipoSalario.PorTarefa: return 6;
			}
			return 7;
		}
	}
}
