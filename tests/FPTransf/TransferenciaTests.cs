/*
 * Tests the FPTransf program, which transfers employees between branches or to another company.
 * Dados, Cabecalho, Adiciona and EmpresaDestino are the shared steps: fresh data, the header of a
 * new transfer, an employee line, and the destination company. Most tests then read the company's
 * XML files after the program closes to see what was written. Transfers to another company pass
 * through the DeParaForm dialog. There each list of ItemDePara must get its destination ids before
 * OK, which the tests set through reflection over the properties whose names start with "Itens".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using Xunit;

namespace Tests.FPTransf
{
	public class TransferenciaTests
	{
		/// <summary>A fresh copy of data/ where employee 1 works at branch 1 (the origin of the transfers).</summary>
		private static string Dados()
		{
			// The transfer tests use origin branch 1, so employee 1 must be at branch 1 for the
			// branch-1 headers.
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "funcionarios.xml");
			XDocument xml = XDocument.Load(arquivo);
			xml.Root.Elements("funcionario").First(f => (string)f.Attribute("id") == "1").SetAttributeValue("filial", "1");
			xml.Save(arquivo);
			return dados;
		}

		private static XElement Funcionario(string dados, string empresa, string id)
		{
			// Returns null when the company has no employee with that id.
			return XDocument.Load(Path.Combine(dados, empresa, "funcionarios.xml")).Root.Elements("funcionario").FirstOrDefault(f => (string)f.Attribute("id") == id);
		}

		/// <summary>Incluir, then the header of a transfer of the type on the date, from the origin branch.</summary>
		private static void Cabecalho(Form janela, TipoTransferencia tipo, string data, string origem)
		{
			// The type is chosen right after Incluir, before date and origin are typed, with
			// Processa between steps.
			Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
			Apoio.Processa();
			Apoio.Campo<TipoTransferenciaComboBox>(janela, "tipoTransferenciaComboBox").TipoTransferenciaSelecionada = tipo;
			Apoio.Processa();
			Apoio.Digita(janela, "dataTransferenciaDataTextBox", data);
			Apoio.Digita(janela, "idFilialOrigemTextBox", origem);
		}

		/// <summary>Adds the employee with the code to the transfer, with the new cargo (code; empty: none).</summary>
		private static List<string> Adiciona(Form janela, string empregado, string cargo)
		{
			Apoio.Digita(janela, "funcionarioTextBox", empregado);
			// An empty cargo code skips the field, so the employee keeps the cargo they have.
			if (cargo.Length > 0)
				Apoio.Digita(janela, "cargoTextBox", cargo);
			return Apoio.Clica(janela, "adicionarButton");
		}

		[Fact]
		public void TransferenciaDeFilialMoveOEmpregadoEVoltaNaLeitura()
		{
			string dados = Dados();
			Apoio.Programa(global::FPTransf.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Branch 1 to branch 2 on 15/03/2025. Employee 1 also gets cargo 3.
				Cabecalho(janela, TipoTransferencia.Filial, "15/03/2025", "1");
				Apoio.Digita(janela, "idFilialDestinoTextBox", "2");
				Assert.Empty(Adiciona(janela, "1", "3"));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			// The program has closed, so the file on disk holds what OK wrote.
			XElement funcionario = Funcionario(dados, "0001", "1");
			Assert.Equal("2", (string)funcionario.Attribute("filial"));
			Assert.Equal("3", (string)funcionario.Attribute("cargo"));
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::FPTransf.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// The sample already holds transfer 1, so the new one is the only other.
				TransferenciaSemOnus transferencia = Apoio.Registros<TransferenciaSemOnus>(janela).Single(t => t.Id != 1); // 1: the sample's
				Assert.Equal(new DateTime(2025, 3, 15), transferencia.DataTransferencia);
				// Employee ids are unsigned, hence 1u.
				Assert.Equal(1u, transferencia.FuncionariosTransferidos.Single().IdFuncionarioOrigem);
			});
		}

		[Fact]
		public void ExcluirDesfazATransferencia()
		{
			string dados = Dados();
			Apoio.Programa(global::FPTransf.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Cabecalho(janela, TipoTransferencia.Filial, "15/03/2025", "1");
				Apoio.Digita(janela, "idFilialDestinoTextBox", "2");
				Adiciona(janela, "1", "3");
				Apoio.ClicaOk(janela);
				Apoio.Seleciona(janela, "transferenciasGrid", r => r is TransferenciaSemOnus && ((TransferenciaSemOnus)r).Id != 1);
				// Responde answers Yes to the confirmation that Excluir raises.
				Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes);
				Apoio.Processa();
				// Only the sample's transfer 1 remains in the list.
				Assert.Equal(new[] { 1 }, Apoio.Registros<TransferenciaSemOnus>(janela).Select(t => t.Id));
			});
			XElement funcionario = Funcionario(dados, "0001", "1");
			Assert.Equal("1", (string)funcionario.Attribute("filial"));
			// Undoing also removes cargo 3, set by the transfer, leaving no cargo attribute.
			Assert.Null(funcionario.Attribute("cargo"));
			// The file also keeps only transfer 1.
			Assert.Equal(new[] { "1" }, XDocument.Load(Path.Combine(dados, "0001", "transferencias.xml")).Root.Elements().Select(t => (string)t.Attribute("id")));
		}

		[Fact]
		public void TransferenciaParaOutraEmpresaCadastraOEmpregadoComOsCodigosDoDePara()
		{
			string dados = Dados();
			// Company 0002 of this copy only: the sample's records, no employees (in place of the shipped 0002).
			string destino = Path.Combine(dados, "0002");
			// Company 0002's own files are replaced by copies of 0001's, so the records share ids.
			// empresa.xml is then rewritten to name company 0002, and funcionarios.xml is emptied.
			Apoio.NovaEmpresa(dados, "0002");
			foreach (string arquivo in Directory.GetFiles(Path.Combine(dados, "0001")))
				File.Copy(arquivo, Path.Combine(destino, Path.GetFileName(arquivo)));
			new XDocument(new XElement("empresa", new XAttribute("codigo", "0002"), new XAttribute("nome", "Empresa Destino Ltda"), new XAttribute("modulos", "Folha"))).Save(Path.Combine(destino, "empresa.xml"));
			new XDocument(new XElement("funcionarios")).Save(Path.Combine(destino, "funcionarios.xml"));
			// Set inside the dialog handler, so the test fails if DeParaForm never appeared.
			bool mapeou = false;
			Apoio.Programa(global::FPTransf.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Cabecalho(janela, TipoTransferencia.Empresa, "15/03/2025", "1");
				EmpresaDestino(janela, "0002");
				Apoio.Digita(janela, "idFilialDestinoTextBox", "2");
				Adiciona(janela, "1", "");
				Apoio.ComDialogos(() => Apoio.Campo<Button>(janela, "okButton").PerformClick(), dialogo =>
				{
					// ComDialogos passes every dialog to the handler. Those other than DeParaForm
					// are left without acting here.
					if (!(dialogo is global::FPTransf.DeParaForm))
						return;
					// Department 3 of the origin (employee 1's) is department 2 of the destination.
					ItemDePara item = ((global::FPTransf.DeParaForm)dialogo).ItensDepartamentoDePara.Single();
					Assert.Equal(3u, item.IdOrigem);
					item.IdDestino = 2;
					// Her other records (escala, union, payment form, bank: the destination is a copy) keep their ids.
					foreach (System.Reflection.PropertyInfo lista in typeof(global::FPTransf.DeParaForm).GetProperties().Where(p => p.Name.StartsWith("Itens") && p.Name != "ItensDepartamentoDePara"))
						foreach (ItemDePara outro in (ItemDePara[])lista.GetValue(dialogo) ?? new ItemDePara[0])
							outro.IdDestino = outro.IdOrigem;
					mapeou = true;
					Apoio.Clica(dialogo, "okButton");
				});
				Apoio.Processa();
			});
			// DeParaForm was reached and its ids were set.
			Assert.True(mapeou);
			XElement novo = Funcionario(dados, "0002", "1");
			Assert.Equal("Ana Souza", (string)novo.Attribute("nome"));
			Assert.Equal("2", (string)novo.Attribute("filial"));
			Assert.Equal("2", (string)novo.Attribute("departamento"));
			// The origin record is closed on 14/03/2025, the day before the transfer date.
			Assert.StartsWith("2025-03-14", (string)Funcionario(dados, "0001", "1").Attribute("demissao"));
		}

		/// <summary>Job: Bruno (code 2) to the shipped company 0002, whose Otávio Reis holds code 2, takes a code 0002 did not hold, with his birth date.</summary>
		[Fact]
		public void TransferenciaParaOutraEmpresaNaoRepeteOCodigo()
		{
			string dados = Apoio.NovosDados();
			// The codes 0002 held before the transfer, to compare Bruno's new code with.
			string[] codigos = XDocument.Load(Path.Combine(dados, "0002", "funcionarios.xml")).Root.Elements("funcionario").Select(f => (string)f.Attribute("codigo")).ToArray();
			Apoio.Programa(global::FPTransf.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Cabecalho(janela, TipoTransferencia.Empresa, "15/03/2026", "1");
				EmpresaDestino(janela, "0002");
				Apoio.Digita(janela, "idFilialDestinoTextBox", "1");
				Assert.Empty(Adiciona(janela, "2", ""));
				Apoio.ComDialogos(() => Apoio.Campo<Button>(janela, "okButton").PerformClick(), dialogo =>
				{
					if (!(dialogo is global::FPTransf.DeParaForm))
						return;
					// Every list, departments included, keeps its origin ids as destination.
					foreach (System.Reflection.PropertyInfo lista in typeof(global::FPTransf.DeParaForm).GetProperties().Where(p => p.Name.StartsWith("Itens")))
						foreach (ItemDePara item in (ItemDePara[])lista.GetValue(dialogo) ?? new ItemDePara[0])
							item.IdDestino = item.IdOrigem;
					Apoio.Clica(dialogo, "okButton");
				});
				Apoio.Processa();
			});
			XElement bruno = XDocument.Load(Path.Combine(dados, "0002", "funcionarios.xml")).Root.Elements("funcionario").Single(f => ((string)f.Attribute("nome")).StartsWith("Bruno"));
			// Bruno's code, 2, was held by 0002 already, so the new record takes a code that is
			// not among those.
			Assert.DoesNotContain((string)bruno.Attribute("codigo"), codigos);
			// The new record keeps his birth date.
			Assert.StartsWith("1988-03-10", (string)bruno.Attribute("nascimento"));
		}

		/// <summary>Chooses the destination company in its list and leaves it, as the user does.</summary>
		private static void EmpresaDestino(Form janela, string empresa)
		{
			ComboBox empresas = Apoio.Campo<ComboBox>(janela, "empresasComboBox");
			// Focus, then moving focus away, makes the combo run the handling it does when the
			// user leaves it.
			empresas.Focus();
			empresas.SelectedItem = empresa;
			janela.SelectNextControl(empresas, true, true, true, true);
			Apoio.Processa();
		}

		/// <summary>
		/// Bruno to the shipped company 0002: the mapping window shows its first tab; on Escalas the F4 cell lists
		/// 0002's escalas and the one chosen is the row's destination.
		/// </summary>
		[Fact]
		public void DeParaEscolheAEscalaDaEmpresaDestinoNoF4()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTransf.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Cabecalho(janela, TipoTransferencia.Empresa, "15/03/2026", "1");
				EmpresaDestino(janela, "0002");
				Apoio.Digita(janela, "idFilialDestinoTextBox", "1");
				Assert.Empty(Adiciona(janela, "2", ""));
				ItemDePara escala = null;
				// Every DeParaForm list in this test is mapped by hand through the F4 list instead
				// of by reflection.
				Apoio.ComDialogos(() => Apoio.NaTela(Apoio.Campo<Button>(janela, "okButton")).PerformClick(), dialogo =>
				{
					if (!(dialogo is global::FPTransf.DeParaForm))
						return;
					// Moves the dialog to the screen's corner before its cells are clicked.
					dialogo.Location = Point.Empty;
					TabControl abas = Apoio.Campo<TabControl>(dialogo, "acoesTabControl");
					// The dialog opens on its first tab, with that tab's content visible.
					Assert.True(abas.SelectedTab.Visible && abas.SelectedTab.Controls[0].Visible);
					abas.SelectedTab = Apoio.Campo<TabPage>(dialogo, "escalasTabPage");
					Apoio.Processa();
					DataGridView grade = Apoio.Grade(dialogo, "escalasGrid");
					List<string> listadas = new List<string>();
					// A click on the row's last cell opens the F4 list of escalas. A nested
					// ComDialogos handles it, and its accept button chooses the highlighted one.
					Apoio.ComDialogos(() => Apoio.CliqueCelula(grade, 0, grade.Columns.Count - 1), f4 =>
					{
						// Sub-item 1 is the escala's name.
						listadas.AddRange(Apoio.Campo<ListView>(f4, "listView").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
						((Button)f4.AcceptButton).PerformClick();
					});
					// Company 0002 has a single escala, 12x36.
					Assert.Equal(new[] { "12x36" }, listadas);
					escala = ((global::FPTransf.DeParaForm)dialogo).ItensEscalaDePara.Single();
					// Column 3 of the row now shows the chosen escala's name.
					Assert.Equal("12x36", grade.Rows[0].Cells[3].FormattedValue);
					dialogo.Close();
				});
				// Origin escala 2 maps to destination escala 1, the one chosen in the list.
				Assert.Equal(new uint[] { 2, 1 }, new[] { escala.IdOrigem, escala.IdDestino });
			});
		}

		[Fact]
		public void ImportarGravaAsTransferenciasDoArquivo()
		{
			string dados = Dados();
			string arquivo = Path.Combine(dados, "transferencias.txt");
			// A header line, then one Filial transfer from branch 1 to branch 2 on 15/03/2025. The
			// company field is empty, and the last field, split by '^', holds the employee line.
			File.WriteAllLines(arquivo, new[] { "1 - Data;2 - Tipo;3 - Origem;4 - Destino;5 - Empresa;6 - Empregados", "15/03/2025;Filial;1;2;;1^0^3^0^0^0^0" });
			Apoio.Programa(global::FPTransf.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Imports the file through the import window and returns the messages, which
				// include the count of records imported.
				Assert.Contains("1 registro(s) importado(s)", Apoio.ImportaExporta(janela, "importacaoMenuItem", arquivo, "importarButton"));
				TransferenciaSemOnus transferencia = Apoio.Registros<TransferenciaSemOnus>(janela).Single(t => t.Id != 1); // 1: the sample's
				// Transfers read from a file are marked as Importado.
				Assert.Equal(TipoGeracaoTransferencia.Importado, transferencia.TipoGeracaoTransferencia);
			});
			// The import moved employee 1 to branch 2 in the company's file, as a transfer typed
			// by hand does.
			Assert.Equal("2", (string)Funcionario(dados, "0001", "1").Attribute("filial"));
		}
	}
}
