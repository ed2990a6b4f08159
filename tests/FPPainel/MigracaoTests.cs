using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPPainel
{
	/// <summary>
	/// Editar > Conversão > Fase 3 (MigracaoForm) from the start on the sample company: the sent and
	/// returned eSocial event files of a folder (data/eSocial/migracao) become processed events of the
	/// company's records.
	/// </summary>
	public class MigracaoTests
	{
		/// <summary>Runs the migration of the folder; returns the messages and the occurrences listed (message and file).</summary>
		private static List<string> Migra(string pasta)
		{
			List<string> linhas = new List<string>();
			Apoio.Programa(global::FPPainel.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				linhas.AddRange(Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "editarConversaoFase3MenuItem").PerformClick(), dialogo =>
				{
					if (dialogo is OcorrenciaForm)
					{
						linhas.AddRange(Apoio.Grade(dialogo, "ocorrenciasGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value));
						dialogo.Close();
						return;
					}
					Apoio.Campo<ArquivoTextBox>(dialogo, "arquivosTextBox").Text = pasta;
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				}));
				Apoio.Processa();
			});
			return linhas;
		}

		/// <summary>The company's events that came from the files: layout, worker, state, receipt and operation, by Id.</summary>
		private static string[] Migrados(string dados)
		{
			return XDocument.Load(Path.Combine(dados, "0001", "registroseSocial.xml")).Root.Elements("registro")
				.SelectMany(r => r.Elements("evento").Where(e => ((string)e.Attribute("idEvento") ?? "").StartsWith("ID111222333000000202605041000000"))
				.Select(e => (string)e.Attribute("idEvento") + " " + (string)r.Attribute("tipo") + " " + (string)r.Attribute("idRegistro") + " "
					+ (string)e.Attribute("status") + " " + (string)e.Attribute("nroRecibo") + " " + ((string)e.Attribute("operacao") ?? "Inclusao")))
				.OrderBy(l => l).ToArray();
		}

		/// <summary>A batch sent with its batch return, and an event sent alone with its own return (layout 1.2.0), join the workers' records.</summary>
		[Fact]
		public void MigraEventosEnviadosERetornos()
		{
			string dados = Apoio.NovosDados();
			Assert.Equal(new[] { "3 eventos importados com sucesso." }, Migra(Path.Combine(dados, "eSocial", "migracao")));
			Assert.Equal(new[]
			{
				"ID1112223330000002026050410000000001 eSocial_S2206 F2 Processado 1.2.0000000000000000201 Inclusao",
				"ID1112223330000002026050410000000002 AfastamentoTemporario F1 Processado 1.2.0000000000000000202 Inclusao",
				"ID1112223330000002026050410000000003 eSocial_S2220 F5 Processado 1.2.0000000000000000203 Inclusao"
			}, Migrados(dados));
		}

		/// <summary>A total the eSocial returned (S-5001) joins the migrated event of the receipt it names.</summary>
		[Fact]
		public void AnexaTotalizadorAoEventoDoRecibo()
		{
			string dados = Apoio.NovosDados();
			string pasta = Path.Combine(dados, "eSocial", "migracao");
			File.WriteAllText(Path.Combine(pasta, "totalizador.xml"), "<eSocial xmlns=\"http://www.esocial.gov.br/schema/evt/evtBasesTrab/v_S_01_02_00\">"
				+ "<evtBasesTrab Id=\"ID1112223330000002026050412000000001\"><ideEvento><nrRecArqBase>1.2.0000000000000000203</nrRecArqBase><perApur>2026-05</perApur></ideEvento>"
				+ "<ideTrabalhador><cpfTrab>71460238001</cpfTrab></ideTrabalhador></evtBasesTrab></eSocial>");
			Assert.Equal(new[] { "3 eventos importados com sucesso." }, Migra(pasta));
			XElement totalizador = XDocument.Load(Path.Combine(dados, "0001", "registroseSocial.xml")).Descendants("totalizador").Single(t => t.Value.Contains("71460238001"));
			Assert.Equal("S5001 1.2.0000000000000000203", (string)totalizador.Attribute("tipo") + " " + (string)totalizador.Parent.Attribute("nroRecibo"));
			Assert.Contains("evtBasesTrab", totalizador.Value);
		}

		/// <summary>An event without its return is not imported, and a return of the other environment is refused.</summary>
		[Fact]
		public void RecusaEventoSemRetornoEAmbienteDiverso()
		{
			string dados = Apoio.NovosDados();
			string origem = Path.Combine(dados, "eSocial", "migracao"), pasta = Directory.CreateDirectory(Path.Combine(dados, "migrar")).FullName;
			File.Copy(Path.Combine(origem, "evento-S2220.xml"), Path.Combine(pasta, "evento-S2220.xml"));
			File.WriteAllText(Path.Combine(pasta, "lote-retorno.xml"), File.ReadAllText(Path.Combine(origem, "lote-retorno.xml")).Replace("<tpAmb>1</tpAmb>", "<tpAmb>2</tpAmb>"));
			Assert.Equal(new[]
			{
				"Ambiente do arquivo incompatível com ambiente configurado para importação (Producao). lote-retorno.xml",
				"Não foram encontradas informações de retorno do evento 'ID1112223330000002026050410000000003'. evento-S2220.xml"
			}, Migra(pasta).OrderBy(l => l));
			Assert.Empty(Migrados(dados));
		}

		/// <summary>An event rectified by another of the same files, both processed, is left out: only the rectification joins its record.</summary>
		[Fact]
		public void IgnoraEventoRetificado()
		{
			string dados = Apoio.NovosDados();
			string origem = Path.Combine(dados, "eSocial", "migracao"), pasta = Directory.CreateDirectory(Path.Combine(dados, "migrar")).FullName;
			XDocument envio = XDocument.Load(Path.Combine(origem, "lote-envio.xml")), retorno = XDocument.Load(Path.Combine(origem, "lote-retorno.xml"));
			XElement original = envio.Descendants().First(e => e.Name.LocalName == "evento"), resposta = retorno.Descendants().First(e => e.Name.LocalName == "evento");
			XElement retificacao = XElement.Parse(original.ToString().Replace("0000000001", "0000000005")
				.Replace("<indRetif>1</indRetif>", "<indRetif>2</indRetif><nrRecibo>1.2.0000000000000000201</nrRecibo>"));
			original.Parent.Add(retificacao);
			resposta.Parent.Add(XElement.Parse(resposta.ToString().Replace("0000000001", "0000000005").Replace("0000000201", "0000000205")));
			envio.Save(Path.Combine(pasta, "envio.xml"));
			retorno.Save(Path.Combine(pasta, "retorno.xml"));
			Assert.Equal(new[] { "Evento 'ID1112223330000002026050410000000001' foi retificado e não há necessidade de importação. envio.xml", "2 eventos importados com sucesso." }, Migra(pasta));
			Assert.Equal(new[]
			{
				"ID1112223330000002026050410000000002 AfastamentoTemporario F1 Processado 1.2.0000000000000000202 Inclusao",
				"ID1112223330000002026050410000000005 eSocial_S2206 F2 Processado 1.2.0000000000000000205 Retificacao"
			}, Migrados(dados));
		}
	}
}
