using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.DFProg
{
	public class EmpresaTests
	{
		/// <summary>
		/// Abrir Empresa and Fechar Empresa: the company opens with its schedules in the list and
		/// its employees in the tree; choosing an employee lists his schedules; closing empties both.
		/// </summary>
		[Fact]
		public void AbreEFechaEmpresa()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFProg.EntryPoint.Main, janela =>
			{
				Assert.Empty(Apoio.AbreEmpresa(janela));
				Assert.True(RadarInstance.TemEmpresaAberta);
				Assert.Equal(3, Tela.Linhas(janela).Length);
				FuncionarioTreeView arvore = Apoio.Campo<FuncionarioTreeView>(janela, "funcionarioTreeView");
				Assert.Equal("Empregados", arvore.Nodes[0].Text);
				Assert.Equal(new[] { "5 - Elisa Prado", "4 - Diego Ramos", "3 - Carla Mendes", "2 - Bruno Lima", "1 - Ana Souza" }, arvore.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

				Tela.Empregado(janela, "Ana Souza");
				Assert.Equal(new[] { "1", "Vários" }, Tela.Linhas(janela).Select(l => l[0]));
				Assert.Equal(new[] { "Ana Souza", "Vários" }, Tela.Linhas(janela).Select(l => l[1]));

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.Processa();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Empty(Tela.Linhas(janela));
				Assert.Equal(0, arvore.Nodes.Count);
			});
		}
	}
}
