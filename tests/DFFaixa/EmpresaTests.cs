using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using Xunit;

namespace Tests.DFFaixa
{
	public class EmpresaTests
	{
		/// <summary>
		/// Abrir and Fechar Empresa: from the program's start, Abrir Empresa opens the sample
		/// company and lists its salary ranges; Fechar Empresa closes it and empties the list.
		/// </summary>
		[Fact]
		public void AbreEFechaEmpresa()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFFaixa.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal("0001", RadarInstance.EmpresaAtual.Empresa);
				Assert.Contains("Empresa Exemplo", janela.Text);
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				Assert.Equal(new[] { "1", "2", "3" }, new[] { 0, 1, 2 }.Select(i => (string)grade.Rows[i].Cells[0].Value));
				Assert.Equal("2 salário(s) mínimo(s)", grade.Rows[0].Cells[2].Value);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Equal(0, grade.Rows.Count);
			});
		}
	}
}
