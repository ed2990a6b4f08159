using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using Xunit;

namespace Tests.DFHorario
{
	public class EmpresaTests
	{
		/// <summary>
		/// Abrir and Fechar Empresa and the list: the company's own timetables are listed
		/// (Folga, a system one, is not) with their marking type, base day and total hours;
		/// Atualizar reads one written behind the program's back; Fechar Empresa empties the list.
		/// </summary>
		[Fact]
		public void AbreListaEFechaEmpresa()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::DFHorario.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal("0001", RadarInstance.EmpresaAtual.Empresa);
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				Assert.Equal(2, grade.Rows.Count);
				Assert.Equal(new object[] { "2", "14:00-18:00 19:00-22:48", "Ponto fixo", "Dia da entrada", "07:48" },
					grade.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));

				string arquivo = Path.Combine(dados, "0001", "horarios.xml");
				XDocument xml = XDocument.Load(arquivo);
				xml.Root.Add(new XElement("horario", new XAttribute("id", 4), new XAttribute("codigo", 9), new XAttribute("descricao", "Sábado")));
				xml.Save(arquivo);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(3, grade.Rows.Count);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Equal(0, grade.Rows.Count);
			});
		}

		/// <summary>Imprimir previews the list as the grid shows it; Sobre shows the about box.</summary>
		[Fact]
		public void ImprimeListaEMostraSobre()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFHorario.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				PrintDocument documento = ((PrintPreviewDialog)Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick())).Document;
				List<string[]> linhas = Apoio.LinhasImpressas(documento);
				Assert.Equal(2, linhas.Count);
				Assert.Equal(new[] { "1", "08:00-12:00 13:00-17:48", "Ponto fixo", "Dia da entrada", "08:48" }, linhas[0]);

				Form sobre = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick());
				Assert.Equal("Sobre Horários", sobre.Text);
			});
		}
	}
}
