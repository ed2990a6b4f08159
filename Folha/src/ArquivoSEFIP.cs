using System;
using System.Collections.Generic;
using System.Linq;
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
	/// The SEFIP.RE of a competência (SEFIP 8.4 layout): the responsible (00); per active branch with
	/// pay, its record (10) and, for an agreement, its process (12); per employee with a PIS, his pay
	/// (30) and the month's dismissal (32); the closing (90). The figures are those of the payslips of
	/// the competência's calculations (simulations left out): the FGTS base is the remuneration, the
	/// 13th salary's sheets apart, the INSS base and withheld INSS; salário-família and -maternidade
	/// are those of the branch's stored GPS. Normal: código 115 (the branch's own when it has one);
	/// Retificadora: the same with modalidade 9 (confirms or corrects what was sent, no new FGTS
	/// guide); AcordoDissidio: código 650 with the dissídio sheets' FGTS base as the remuneration and,
	/// as the INSS base, the month's whole pay.
	/// </summary>
	internal class ArquivoSEFIP : ArquivoFGTS
	{
		private static readonly TipoFolha[] Folhas13 = { TipoFolha.Decimo3, TipoFolha.Adiantamento13Salario, TipoFolha.RecisaoDecimoTerceiro };

		public ArquivoSEFIP(AbreEmpresaResult empresa, Responsavel responsavel, Competencia competencia, TipoGeracaoGFIP tipo)
			: base(empresa, responsavel)
		{
			Competencia = competencia;
			Tipo = tipo;
		}

		public Competencia Competencia { get; private set; }

		public TipoGeracaoGFIP Tipo { get; private set; }

		/// <summary>The number and year of the agreement's or dissídio's process (AcordoDissidio).</summary>
		public string Processo { get; set; }

		public string AnoProcesso { get; set; }

		/// <summary>After Gera: the workers declared, their remuneration and FGTS, and those left out for lack of PIS.</summary>
		public int Trabalhadores { get; private set; }

		public decimal Remuneracao { get; private set; }

		public decimal FGTS { get; private set; }

		public List<string> SemPIS { get; } = new List<string>();

		/// <summary>Writes SEFIP.RE in the folder; its path (WKConsistenciaException: no pay to declare).</summary>
		public string Gera(string pasta)
		{
			bool acordo = Tipo == TipoGeracaoGFIP.AcordoDissidio;
			Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(Empresa)
				.Where(c => !c.Simulado && c.Competencia == Competencia).ToDictionary(c => c.Id);
			FolhaFuncionario[] folhas = FolhaFuncionarioDataService.Instance.Busca(Empresa)
				.Where(f => f.IdCentroCusto == 0 && calculos.ContainsKey(f.IdCalculo)).ToArray();
			ushort[] filiaisAtivas = Empresa.FiliaisAtivas;
			var porFuncionario = FuncionarioDataService.Instance.Busca(Empresa).GroupBy(f => f.Id).Select(g => g.First())
				.Where(f => filiaisAtivas.Length == 0 || filiaisAtivas.Contains(f.IdFilial))
				.Select(f => new { Funcionario = f, Folhas = folhas.Where(s => s.IdFuncionario == f.Id).ToArray() })
				.Where(x => x.Folhas.Any(s => EhDissidio(calculos[s.IdCalculo]) == acordo))
				.ToList();
			if (porFuncionario.Count == 0)
				throw new WKConsistenciaException(string.Format(acordo ? "Não há folhas de dissídio calculadas na competência {0}." : "Não há folhas calculadas na competência {0}.", Competencia));

			List<string> linhas = new List<string>();
			using (FilialFolhaBiz filialBiz = new FilialFolhaBiz(Empresa))
			using (GPSBiz gpsBiz = new GPSBiz(Empresa))
			using (RescisaoBiz rescisaoBiz = new RescisaoBiz(Empresa))
			{
				Dictionary<uint, Rescisao> rescisoes = rescisaoBiz.Busca(new RescisaoFiltro())
					.Where(r => new Competencia(r.DataDemissao) == Competencia).GroupBy(r => r.IdFuncionario).ToDictionary(g => g.Key, g => g.First());
				foreach (var filial in porFuncionario.GroupBy(x => x.Funcionario.IdFilial).OrderBy(g => g.Key))
				{
					FilialFolha dados = filialBiz.Le(filial.Key);
					if (linhas.Count == 0)
						linhas.Add(Cabecalho(dados));
					GPS[] guias = acordo ? new GPS[0] : gpsBiz.Busca(new GPSFiltro { CompetenciaInicial = Competencia, CompetenciaFinal = Competencia })
						.Where(g => g.IdFilial == filial.Key && g.IdCentroCusto == 0 && g.TipoGPS == TipoGPS.Principal).ToArray();
					linhas.Add(Empresa10(dados, guias));
					if (acordo)
						linhas.Add(Processo12(dados));
					foreach (var empregado in filial.OrderBy(x => x.Funcionario.PisPasep).ThenBy(x => x.Funcionario.DataAdmissao))
					{
						Funcionario funcionario = empregado.Funcionario;
						if ((funcionario.PisPasep ?? string.Empty).OnlyNumbers().ParaUlong() == 0)
						{
							SemPIS.Add(funcionario.Codigo + " - " + funcionario.Nome);
							continue;
						}
						Rescisao rescisao;
						rescisoes.TryGetValue(funcionario.Id, out rescisao);
						linhas.Add(Trabalhador30(dados, funcionario, empregado.Folhas, calculos, acordo, rescisao));
						if (!acordo && rescisao != null)
						{
							VerbaRescisoria verba = rescisaoBiz.BuscaVerbaRescisoria(funcionario, rescisao);
							if (verba != null && !string.IsNullOrEmpty(verba.CodigoGFIP))
								linhas.Add(Trabalhador("32", dados, funcionario).Texto(verba.CodigoGFIP, 2).Data(rescisao.DataDemissao)
									.Texto(CodigosGRRF.Contains(verba.CodigoGFIP) ? "S" : string.Empty, 1).Brancos(225).ToString());
						}
					}
				}
			}
			if (Trabalhadores == 0)
				throw new WKConsistenciaException("Nenhum empregado com PIS/PASEP para o arquivo: " + string.Join(", ", SemPIS) + ".");
			linhas.Add(Fim());
			return Grava(pasta, "SEFIP.RE", linhas);
		}

		/// <summary>The header: GFIP, the competência, the código de recolhimento and, for a correction, modalidade 9.</summary>
		private string Cabecalho(FilialFolha filial)
		{
			bool retificadora = Tipo == TipoGeracaoGFIP.Retificadora;
			string codigo = Tipo == TipoGeracaoGFIP.AcordoDissidio ? "650" : filial.CodigoRecolhimentoFGTS != 0 ? filial.CodigoRecolhimentoFGTS.ToString() : "115";
			bool juridica = Responsavel.TipoInscricao == TipoInscricao.CNPJ;
			return Cabecalho("1").Numero(Competencia.Ano * 100 + Competencia.Mes, 6).Numero(codigo, 3)
				.Texto(retificadora ? string.Empty : "1", 1).Texto(retificadora ? "9" : string.Empty, 1).Brancos(8)
				.Texto("1", 1).Brancos(8).Brancos(7)
				// The payroll's supplier: the responsible, who keeps it.
				.Numero(juridica ? 1 : Responsavel.TipoInscricao == TipoInscricao.CEI ? 2 : 3, 1).Numero(Responsavel.NumeroInscricao, 14)
				.Brancos(18).ToString();
		}

		/// <summary>The branch: its GPS settings of the competência (FPAS, RAT, terceiros, código de pagamento) and the GPS's family and maternity pay.</summary>
		private string Empresa10(FilialFolha filial, GPS[] guias)
		{
			FilialFolha.GPSFilialFolhaHistorico gps = filial.GetGPSHistorico(Competencia.ParaMesAno()) ?? new FilialFolha.GPSFilialFolhaHistorico();
			ushort codigoGPS = gps.CodigoPagamentoGPS != 0 ? gps.CodigoPagamentoGPS : (ushort)2100;
			bool debito = filial.DebitoAutomaticoFGTS;
			return Empresa10(filial).Texto("N", 1).Zeros(7).Texto("N", 1).Numero((int)Math.Round(gps.AliquotaRAT * 10m), 2)
				.Numero((int)filial.TipoCentralizacaoGFIP, 1).Numero(codigoGPS == 2003 ? 2 : 1, 1).Numero(gps.CodigoFPAS, 3)
				.Numero(gps.CodigoTerceirosFPAS, 4).Numero(codigoGPS, 4).Zeros(5)
				.Valor(guias.Sum(g => g.ValorSalarioFamilia), 15).Valor(guias.Sum(g => g.ValorLicencaMaternidade), 15)
				.Zeros(15).Texto("0", 1).Zeros(14)
				.Numero(debito ? filial.BancoFGTS : 0, 3).Numero(debito ? filial.AgenciaFGTS : "0", 4).Numero(debito ? filial.ContaFGTS : "0", 9)
				.Zeros(45).Brancos(4).ToString();
		}

		/// <summary>The agreement's process and the period it covers (the competência).</summary>
		private string Processo12(FilialFolha filial)
		{
			int periodo = Competencia.Ano * 100 + Competencia.Mes;
			return Inscricao(new RegistroFGTS("12"), filial).Zeros(36).Zeros(30).Brancos(1).Zeros(30)
				.Numero(Processo, 11).Numero(AnoProcesso, 4).Zeros(5).Numero(periodo, 6).Numero(periodo, 6)
				.Zeros(15).Brancos(12).Zeros(75).Zeros(45).Zeros(15).Zeros(45).Brancos(6).ToString();
		}

		/// <summary>
		/// The employee's pay: the FGTS base without and with the 13th salary, no class nor occurrence, the INSS withheld, the
		/// INSS base and the 13th salary's INSS base (of December's GPS for competência 12, else, and a termination's, of the month).
		/// </summary>
		private string Trabalhador30(FilialFolha filial, Funcionario funcionario, FolhaFuncionario[] folhas, Dictionary<uint, Calculo> calculos, bool acordo, Rescisao rescisao)
		{
			FolhaFuncionario[] declaradas = folhas.Where(f => EhDissidio(calculos[f.IdCalculo]) == acordo).ToArray();
			Func<FolhaFuncionario, bool> eh13 = f => Folhas13.Contains(calculos[f.IdCalculo].TipoFolha);
			// The termination payslip's bases hold its 13th salary, which the 13th's fields take.
			decimal decimoRescisao = !acordo && rescisao != null && declaradas.Any(f => f.IdCalculo == rescisao.IdCalculo) ? rescisao.DecimoTerceiroProporcional : 0m;
			decimal semDecimo = Soma(declaradas.Where(f => !eh13(f)), TipoAcumulador.FGTS1, true) - decimoRescisao;
			decimal decimo = Soma(declaradas.Where(eh13), TipoAcumulador.FGTS1, true) + decimoRescisao;
			// An agreement's INSS base is the month's whole pay: the sheets already declared and the difference.
			decimal baseINSS = Soma((acordo ? folhas : declaradas).Where(f => !eh13(f)), TipoAcumulador.INSS, true) - decimoRescisao;
			decimal base13 = Soma(declaradas.Where(eh13), TipoAcumulador.INSS, true);
			Trabalhadores++;
			Remuneracao += semDecimo + decimo;
			FGTS += Soma(declaradas, TipoAcumulador.FGTS1, false);
			// The CBO's family, as SEFIP takes it.
			string cbo = CBO(funcionario);
			cbo = cbo.Length >= 4 ? "0" + cbo.Substring(0, 4) : string.Empty;
			return Trabalhador("30", filial, funcionario).Texto(funcionario.Codigo.ToString(), 11).Numero(funcionario.CTPS.Numero, 7).Zeros(5)
				.Data(funcionario.DataAdmissao).Data(funcionario.DataNascimento).Numero(cbo, 5)
				.Valor(semDecimo, 15).Valor(decimo, 15).Brancos(2).Brancos(2).Valor(Soma(declaradas, TipoAcumulador.INSS, false), 15)
				.Valor(baseINSS, 15).Valor((Competencia.Mes == 12 ? 0m : base13) + decimoRescisao, 15).Valor(Competencia.Mes == 12 ? base13 : 0m, 15)
				.Brancos(98).ToString();
		}

	}
}
