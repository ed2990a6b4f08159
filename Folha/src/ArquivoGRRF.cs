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
	/// The GRRF.re of a dismissed employee (GRRF layout): the responsible and the date of payment (00),
	/// his branch (10), his termination (40) and the closing (90). Normal: the FGTS base of the
	/// termination's payslip (without the indemnified notice, which has a field of its own), the month
	/// before's when the termination carries its FGTS, and the FGTS deposited before it (saldo para
	/// fins rescisórios) on which the fine is due. Retificadora (Complementar) and AcordoDissidio: the
	/// FGTS base of the complementary or dissídio sheets calculated for him after the termination, as
	/// the month's remuneration or as the dissídio's value (dated by their payment).
	/// </summary>
	internal class ArquivoGRRF : ArquivoFGTS
	{
		public ArquivoGRRF(AbreEmpresaResult empresa, Responsavel responsavel, Funcionario funcionario, TipoGRRF tipo, DateTime dataRecolhimento)
			: base(empresa, responsavel)
		{
			Funcionario = funcionario;
			Tipo = tipo;
			DataRecolhimento = dataRecolhimento;
		}

		public Funcionario Funcionario { get; private set; }

		public TipoGRRF Tipo { get; private set; }

		public DateTime DataRecolhimento { get; private set; }

		/// <summary>After Gera: the FGTS the file collects (a termination's: with the month before's and the fine).</summary>
		public decimal Valor { get; private set; }

		/// <summary>Writes GRRF.re in the folder; its path (WKConsistenciaException: nothing to collect for the employee).</summary>
		public string Gera(string pasta)
		{
			Funcionario f = Funcionario;
			string empregado = f.Codigo + " - " + f.Nome;
			using (RescisaoBiz rescisaoBiz = new RescisaoBiz(Empresa))
			using (FilialFolhaBiz filialBiz = new FilialFolhaBiz(Empresa))
			{
				Rescisao rescisao = rescisaoBiz.Existe(f.Id);
				if (rescisao == null)
					throw new WKConsistenciaException(string.Format("O empregado {0} não possui rescisão.", empregado));
				decimal valorRescisao = rescisaoBiz.GetValorGRRF(rescisao.Id);
				VerbaRescisoria verba = rescisaoBiz.BuscaVerbaRescisoria(f, rescisao);
				string movimentacao = verba == null ? string.Empty : verba.CodigoGFIP;
				if (!CodigosGRRF.Contains(movimentacao))
					throw new WKConsistenciaException(string.Format("O FGTS da rescisão de {0} não é recolhido em GRRF (movimentação {1}).", empregado,
						movimentacao.Length == 0 ? "não informada no motivo" : movimentacao));
				if ((f.PisPasep ?? string.Empty).OnlyNumbers().ParaUlong() == 0)
					throw new WKConsistenciaException(string.Format("O empregado {0} não possui PIS/PASEP.", empregado));
				rescisaoBiz.CalculaSaldoFinsRescisorios(rescisao);

				Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(Empresa).Where(c => !c.Simulado).ToDictionary(c => c.Id);
				FolhaFuncionario[] folhas = FolhaFuncionarioDataService.Instance.Busca(Empresa)
					.Where(s => s.IdFuncionario == f.Id && s.IdCentroCusto == 0 && calculos.ContainsKey(s.IdCalculo)).ToArray();
				decimal anterior = 0m, mes = 0m, aviso = 0m, dissidio = 0m;
				DateTime dataDissidio = DateTime.MinValue;
				if (Tipo == TipoGRRF.Normal)
				{
					aviso = rescisao.AvisoPrevioIndenizado;
					mes = Soma(folhas.Where(s => s.IdCalculo == rescisao.IdCalculo), TipoAcumulador.FGTS1, true) - aviso;
					anterior = rescisao.ConsiderarFGTSMesAnterior ? rescisao.FGTSRemuneracao : 0m;
					Valor = valorRescisao;
				}
				else
				{
					bool acordo = Tipo == TipoGRRF.AcordoDissidio;
					Competencia demissao = new Competencia(rescisao.DataDemissao);
					FolhaFuncionario[] posteriores = folhas.Where(s => s.IdCalculo != rescisao.IdCalculo && calculos[s.IdCalculo].Competencia >= demissao
						&& (acordo ? EhDissidio(calculos[s.IdCalculo]) : calculos[s.IdCalculo].TipoFolha == TipoFolha.Complementar && !EhDissidio(calculos[s.IdCalculo]))).ToArray();
					if (posteriores.Length == 0)
						throw new WKConsistenciaException(string.Format("Não há folha {0} calculada para {1} após a rescisão.", acordo ? "de dissídio" : "complementar", empregado));
					if (acordo)
					{
						dissidio = Soma(posteriores, TipoAcumulador.FGTS1, true);
						dataDissidio = posteriores.Max(s => calculos[s.IdCalculo].Pagamento);
					}
					else
						mes = Soma(posteriores, TipoAcumulador.FGTS1, true);
					Valor = Soma(posteriores, TipoAcumulador.FGTS1, false);
				}

				FilialFolha filial = filialBiz.Le(f.IdFilial);
				FilialFolha.GPSFilialFolhaHistorico gps = filial.GetGPSHistorico(new Competencia(rescisao.DataDemissao).ParaMesAno()) ?? new FilialFolha.GPSFilialFolhaHistorico();
				Escala escala = new EscalaBiz(Empresa).Le(f.IdEscala);
				// Notice: 1 worked, 2 indemnified, 3 none (absent or waived).
				string tipoAviso = aviso > 0 ? "2" : rescisao.DataAvisoPrevio != DateTime.MinValue ? "1" : "3";
				DateTime inicioAviso = tipoAviso == "3" ? DateTime.MinValue : rescisao.DataAvisoPrevio != DateTime.MinValue ? rescisao.DataAvisoPrevio : rescisao.DataDemissao;
				string saque = movimentacao == "I1" || movimentacao == "I4" ? "01" : movimentacao == "I2" ? "02" : movimentacao == "I3" ? "04" : string.Empty;
				List<string> linhas = new List<string>
				{
					Cabecalho("2").Data(DataRecolhimento).Brancos(60).ToString(),
					Empresa10(filial).Zeros(7).Numero(gps.CodigoPagamentoGPS == 2003 ? 2 : 1, 1).Numero(gps.CodigoFPAS, 3).Brancos(143).ToString(),
					Trabalhador("40", filial, f).Numero(f.CTPS.Numero, 7).Zeros(5).Texto(f.Sexo == TipoSexo.Feminino ? "2" : "1", 1).Zeros(2)
						.Data(f.DataNascimento).Numero(escala == null ? 0 : escala.HorasSemana.Horas, 2).Numero(CBO(f), 6).Data(f.DataAdmissao)
						.Texto(movimentacao, 2).Data(rescisao.DataDemissao).Texto(saque, 3).Texto(tipoAviso, 1).Data(inicioAviso)
						.Texto(rescisao.ReposicaoVaga ? "S" : "N", 1).Data(dataDissidio).Valor(dissidio, 15)
						.Valor(anterior, 15).Valor(mes, 15).Valor(aviso, 15)
						.Texto(rescisao.ValorPensaoAlimenticia > 0 ? "V" : "N", 1).Zeros(5).Valor(rescisao.ValorPensaoAlimenticia, 15)
						.Numero(f.CPF, 11).Zeros(3).Zeros(4).Zeros(13).Valor(rescisao.FGTSSaldoRescisao, 15).Brancos(39).ToString(),
					Fim()
				};
				return Grava(pasta, "GRRF.re", linhas);
			}
		}
	}
}
