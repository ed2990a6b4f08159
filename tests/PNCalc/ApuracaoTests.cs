using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Windows;
using WK.Remoting;
using Xunit;

namespace Tests.PNCalc
{
	/// <summary>
	/// Apurações > OK on the sample month (calculation 1, 21/10 to 20/11/2026): Ana (timetable
	/// 08:00-12:00 13:00-17:48 Monday to Friday, her union's bank of hours) and Bruno (14:00-18:00
	/// 19:00-22:48 every other day, the daily overtime rule 1: up to 2 hours, then the rest).
	/// </summary>
	public class ApuracaoTests
	{
		/// <summary>
		/// The situations of the time-keeping properties (the sample company maps only Trabalho) and
		/// Ana's incident of 05/11 from 08:00 to 10:00.
		/// </summary>
		private static string Dados()
		{
			string dados = Apoio.NovosDados();
			string[] tipos = { "EntradaAtrasada", "SaidaAntecipada", "SaidaIntermediaria", "MarcacoesNaoIdentificadas", "HeDiaNormalEntrada",
				"HeDiaNormalAlimentacao", "HeDiaNormalSaida", "HeDiaCompensado", "HeDSR", "HeFolga", "HeFeriado", "HeDiaNulo" };
			XDocument situacoes = XDocument.Load(Arquivo(dados, "situacao.xml"));
			XDocument propriedades = XDocument.Load(Arquivo(dados, "propriedadesPonto.xml"));
			XElement ponto = propriedades.Root.Element("propriedadesPonto");
			ponto.SetAttributeValue("idSituacaoFaltasInjustificadas", 3);
			for (int i = 0; i < tipos.Length; i++)
			{
				situacoes.Root.Add(new XElement("situacao", new XAttribute("id", 20 + i), new XAttribute("codigo", 20 + i), new XAttribute("descricao", tipos[i])));
				ponto.SetAttributeValue("idSituacao" + tipos[i], 20 + i);
			}
			situacoes.Save(Arquivo(dados, "situacao.xml"));
			propriedades.Save(Arquivo(dados, "propriedadesPonto.xml"));
			XDocument ocorrencias = XDocument.Load(Arquivo(dados, "ocorrenciasPonto.xml"));
			ocorrencias.Root.Add(XElement.Parse("<ocorrenciaPonto id=\"3\" idFuncionario=\"1\" data=\"2026-11-05T00:00:00\" horaInicial=\"08:00\" horaFinal=\"10:00\" idHistorico=\"2\" />"));
			ocorrencias.Save(Arquivo(dados, "ocorrenciasPonto.xml"));
			return dados;
		}

		private static string Arquivo(string dados, string nome)
		{
			return Path.Combine(dados, "0001", nome);
		}

		/// <summary>The Apurações view on calculation 1 with the employees selected.</summary>
		private static global::PNCalc.EfetuarCalculoUserControl Apuracoes(Form janela, params uint[] funcionarios)
		{
			global::PNCalc.EfetuarCalculoUserControl controle = Apoio.Campo<global::PNCalc.EfetuarCalculoUserControl>(janela, "controleAtual");
			Apoio.Seleciona(controle, "efetuarCalculoGrid", r => ((Calculo)r).Id == 1);
			Apoio.Campo<SelecaoFuncionariosControl>(controle, "selecaoFuncionariosControl").Selecionados = funcionarios;
			return controle;
		}

		private static Button Ok(global::PNCalc.EfetuarCalculoUserControl controle)
		{
			return Apoio.Campo<Button>(controle, "okEfetuarCalculoButton");
		}

		private static FuncionariosApuradosList Gravada()
		{
			return new ApuracaoBiz(RadarInstance.AbreEmpresa("0001")).Le(1);
		}

		/// <summary>The days of the employee that are not a whole day of work, as "dd/MM situação=horas[regra]".</summary>
		private static string[] Dias(FuncionarioApurado funcionario, string diaNormal)
		{
			return funcionario.DiasApurados.Select(d => d.Data.ToString("dd/MM") + " " + string.Join(" ", d.SituacoesApuradas.Select(s =>
				s.IdSituacao + "=" + s.Horas.ToString(@"hh\:mm") + (s.IdCustomExcedenteUtilizado.Length > 0 ? "[" + s.IdCustomExcedenteUtilizado + "]" : "")).ToArray()))
				.Where(d => d.Length > 6 && d.Substring(6) != diaNormal).ToArray();
		}

		/// <summary>
		/// OK computes both employees day by day from their punches and stores it; the punch of 04/11
		/// at 07:53, three minutes after the one before, is set aside under history 5; Ana's bank
		/// moves with her overtime and absences and closes at 02:04; Busca reads it back.
		/// </summary>
		[Fact]
		public void ApuraOMes()
		{
			string dados = Dados();
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "Apuração de 21/10/2026 a 20/11/2026 concluída: 2 empregado(s) apurado(s), 62 dia(s)." }, Apoio.Clica(Ok(Apuracoes(janela, 1, 2))));
			});
			FuncionariosApuradosList apuracao = Gravada();
			Assert.Equal(new uint[] { 1, 2 }, apuracao.Select(f => f.IdFuncionario));
			Assert.All(apuracao, f => Assert.Equal(31, f.DiasApurados.Count));
			Assert.Equal(new[] {
				"22/10 1=08:18 20=00:30", "23/10 1=08:00 21=00:48", "26/10 1=08:18 22=00:30", "27/10 1=08:48 24=01:00", "28/10 1=08:48 25=00:30",
				"29/10 1=08:48 26=03:00", "30/10 3=08:48", "31/10 29=04:00", "02/11 30=04:00", "03/11 23=08:48", "04/11 1=08:48 24=00:10" },
				Dias(apuracao[0], "1=08:48"));
			Assert.Equal(new[] { "21/10 1=07:48 24=02:00[1|1] 24=01:00[2|1]", "29/10 1=07:28 20=00:20", "12/11 3=07:48", "20/11 30=02:00[1|1] 30=05:48[2|1]" },
				Dias(apuracao[1], "1=07:48"));
			Assert.Equal(new[] { "21/10 SaldoInicial 00:00", "22/10 Debito -00:30", "23/10 Debito -01:18", "26/10 Debito -01:48", "27/10 Credito -00:48",
				"28/10 Credito -00:18", "29/10 Credito 02:42", "30/10 Debito -06:06", "31/10 Credito -02:06", "02/11 Credito 01:54", "04/11 Credito 02:04", "20/11 SaldoFinal 02:04" },
				apuracao[0].MovimentosBancoDeHoras.Select(m => m.Data.ToString("dd/MM") + " " + m.Tipo + " " + (m.Saldo < TimeSpan.Zero ? "-" : "") + m.Saldo.ToString(@"hh\:mm")));
			Assert.Empty(apuracao[1].MovimentosBancoDeHoras);
			Assert.Equal("5", (string)XDocument.Load(Arquivo(dados, "marcacoes.xml")).Root.Elements().Single(m => (string)m.Attribute("idHistorico") != null).Attribute("idHistorico"));

			FuncionariosApuradosList lida = new ApuracaoBiz(RadarInstance.AbreEmpresa("0001")).Busca(new ApuracaoFiltro { InicioPeriodoPonto = new DateTime(2026, 11, 1), FimPeriodoPonto = new DateTime(2026, 11, 20) }).Single();
			Assert.Equal(62, lida.Sum(f => f.DiasApurados.Count));
		}

		/// <summary>
		/// With the sample's own properties (no situations added), Ana's late entry of 22/10, overtime of 27/10
		/// and absence of 30/10 go to Entrada atrasada (9), Horas extras (11) and Falta injustificada (13).
		/// </summary>
		[Fact]
		public void ApuraComAsSituacoesDaAmostra()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Clica(Ok(Apuracoes(janela, 1)));
			});
			Assert.Equal(new[] { "22/10 1=08:18 9=00:30", "27/10 1=08:48 11=01:00", "30/10 13=08:48" },
				Dias(Gravada().GetFuncionarioApurado(1), "").Where(d => new[] { "22/10", "27/10", "30/10" }.Contains(d.Substring(0, 5))));
		}

		/// <summary>
		/// Bruno taken out of the selection is asked about once: Cancelar saves nothing, No deletes his
		/// results; Ana's results changed by hand stay when the user keeps them.
		/// </summary>
		[Fact]
		public void RetiradosEAlterados()
		{
			Dados();
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Clica(Ok(Apuracoes(janela, 1, 2)));
				Assert.Contains("retirados da seleção", Apoio.Responde(() => Ok(Apuracoes(janela, 1)).PerformClick(), DialogResult.Cancel).Single());
				Assert.Equal(2, Gravada().Count);
				List<string> mensagens = Apoio.Responde(() => Ok(Apuracoes(janela, 1)).PerformClick(), DialogResult.No);
				Assert.Equal(2, mensagens.Count);
				Assert.Contains("retirados da seleção", mensagens[0]);
				Assert.Equal(new uint[] { 1 }, Gravada().Select(f => f.IdFuncionario));
			});
			string arquivo = Arquivo(Environment.GetEnvironmentVariable("RADAR_DADOS"), "apuracoes.xml");
			File.WriteAllText(arquivo, File.ReadAllText(arquivo).Replace("<funcionario id=\"1\">", "<funcionario id=\"1\" alterado=\"true\">").Replace("<situacao idSituacao=\"20\" horas=\"00:30\"", "<situacao idSituacao=\"20\" horas=\"00:10\""));
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Bruno stays in the calculation's employees, so he is asked about again.
				Assert.Contains("valores alterados", Apoio.Responde(() => Ok(Apuracoes(janela, 1)).PerformClick(), DialogResult.Yes)[1]);
			});
			FuncionarioApurado ana = Gravada().Single();
			Assert.True(ana.TemAlteracoes);
			Assert.Equal("00:10", ana.DiasApurados.Single(d => d.Data.Day == 22).SituacoesApuradas[1].Horas.ToString(@"hh\:mm"));
		}

		/// <summary>
		/// With the timetable of the weekends a weekly rest, Ana's Saturday work is overtime of the
		/// DSR; with her shifts' times pre-marked, the day she punched nothing is a whole day of work.
		/// </summary>
		[Fact]
		public void DescansoEMarcacoesPreAssinaladas()
		{
			string dados = Dados();
			string horarios = File.ReadAllText(Arquivo(dados, "horarios.xml")).Replace("tipoSistema=\"Folga\"", "tipoSistema=\"Descanso\"");
			int fimHorario1 = horarios.IndexOf("</horario>");
			File.WriteAllText(Arquivo(dados, "horarios.xml"), horarios.Substring(0, fimHorario1).Replace("=\"false\" fim", "=\"true\" fim").Replace("preAssinalarFim=\"false\"", "preAssinalarFim=\"true\"") + horarios.Substring(fimHorario1));
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Clica(Ok(Apuracoes(janela, 1)));
			});
			FuncionarioApurado ana = Gravada().GetFuncionarioApurado(1);
			Assert.Equal(new[] { "30/10 1=08:48", "31/10 28=04:00" }, Dias(ana, "").Where(d => d.StartsWith("30/10") || d.StartsWith("31/10")));
		}

		/// <summary>Abortar (the progress window's) stops the apuração: nothing is stored.</summary>
		[Fact]
		public void AbortaApuracao()
		{
			string dados = Dados();
			string antes = File.ReadAllText(Arquivo(dados, "apuracoes.xml"));
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				global::PNCalc.EfetuarCalculoUserControl controle = Apuracoes(janela, 1, 2);
				controle.Editor.Recupera();
				using (WK.Windows.ProgressBarForm progresso = new WK.Windows.ProgressBarForm { FormPodeAbortar = true })
				{
					RemoteEventHandler mostra = progresso.GetRemoteEventHandler();
					Button abortar = progresso.Controls.OfType<Button>().Single();
					global::PNCalc.CalculoTag tag = new global::PNCalc.CalculoTag((s, e) => { mostra(s, e); abortar.PerformClick(); }, new uint[0])
					{
						InicioPeriodoApuracao = new DateTime(2026, 10, 21),
						FimPeriodoApuracao = new DateTime(2026, 11, 20)
					};
					progresso.Abortou += (s, e) => controle.Editor.AbortaGravacao();
					progresso.Show();
					Assert.Contains("0 empregado(s) apurado(s)", Apoio.ComDialogos(() => controle.Editor.Grava(tag)).Single());
					Assert.True(controle.Editor.GravacaoAbortada);
				}
			});
			Assert.Equal(antes, File.ReadAllText(Arquivo(dados, "apuracoes.xml")));
		}

		/// <summary>
		/// A competence after the company's LUT limit is refused with its message; so is a situation
		/// of the properties that does not exist (RegraInvalidaException).
		/// </summary>
		[Fact]
		public void RecusaLUTESituacaoInexistente()
		{
			string dados = Dados();
			File.WriteAllText(Arquivo(dados, "empresa.xml"), File.ReadAllText(Arquivo(dados, "empresa.xml")).Replace("modulos=\"", "limiteLUT=\"10/2026\" modulos=\""));
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Contains("fora do período de vigência do LUT", string.Join("|", Apoio.Clica(Ok(Apuracoes(janela, 1, 2)))));
			});
			File.WriteAllText(Arquivo(dados, "empresa.xml"), File.ReadAllText(Arquivo(dados, "empresa.xml")).Replace("limiteLUT=\"10/2026\" ", ""));
			File.WriteAllText(Arquivo(dados, "propriedadesPonto.xml"), File.ReadAllText(Arquivo(dados, "propriedadesPonto.xml")).Replace("idSituacaoHeDSR=\"28\"", "idSituacaoHeDSR=\"99\""));
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "A situação 99 informada nas propriedades do ponto (HeDSR) não está cadastrada." }, Apoio.Clica(Ok(Apuracoes(janela, 1, 2))));
			});
			Assert.Single(XDocument.Load(Arquivo(dados, "apuracoes.xml")).Root.Elements("apuracao").Single(a => (string)a.Attribute("idCalculo") == "1").Descendants("dia"));
		}

		/// <summary>
		/// Exportar > Banco de Horas writes Ana's closing balance of the calculation, which Importar >
		/// Banco de Horas stores again as her balance of that day.
		/// </summary>
		[Fact]
		public void ExportaSaldoBancoHoras()
		{
			string dados = Dados();
			string arquivo = Path.Combine(dados, "saldos.txt");
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Clica(Ok(Apuracoes(janela, 1, 2)));
				Apuracoes(janela, 1, 2);
				Apoio.ImportaExporta(janela, "exportarBancoHorasMenuItem", arquivo, "exportarButton");
				Assert.Equal("1;20/11/2026;02:04", File.ReadAllLines(arquivo).Last());
				Assert.StartsWith("1 registro(s) importado(s), 0 com erro.", Apoio.ImportaExporta(janela, "importarBancoHorasMenuItem", arquivo, "importarButton"));
			});
			Assert.Equal(new[] { "1 2026-11-20 02:04" }, XDocument.Load(Arquivo(dados, "saldosBancoHoras.xml")).Root.Elements()
				.Select(s => (string)s.Attribute("idFuncionario") + " " + ((DateTime)s.Attribute("data")).ToString("yyyy-MM-dd") + " " + (string)s.Attribute("saldo")));
		}
	}
}
