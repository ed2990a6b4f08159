using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.FPBEM
{
	public class ColetivoTests
	{
		/// <summary>
		/// A collective reduction for two employees added together: OK writes the collective
		/// agreement and one agreement per employee with its terms, each naming the collective one.
		/// </summary>
		[Fact]
		public void GravaAcordoColetivoComUmAcordoPorEmpregado()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				AdicionaReducaoColetiva(janela);
				Assert.Equal(2, Apoio.Grade(Tela.Controle(janela), "empregadosGrid").Rows.Count);
				Apoio.ComDialogos(() => Tela.Ok(janela));

				BEMColetivo coletivo = new BEMBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual).BuscaColetivos().Single();
				BEM[] bems = Tela.Gravados().Where(b => b.IdColetivo == coletivo.Id).OrderBy(b => b.IdFuncionario).ToArray();
				Assert.Equal(new uint[] { 2, 4 }, bems.Select(b => b.IdFuncionario));
				Assert.Equal(bems.Select(b => b.Id).OrderBy(i => i), coletivo.GetBEMs().OrderBy(i => i));
				Assert.All(bems, b => Assert.Equal(new object[] { TipoAdesao.Reducao, 50m, (ushort)2, new DateTime(2026, 7, 2) },
					new object[] { b.TipoAdesao, b.Reducao, b.IdEscala, b.DataTermino }));
			});
		}

		/// <summary>
		/// A collective agreement edited to 60 days with both its employees removed: OK deletes the
		/// employees' agreements and the emptied collective one from the file.
		/// </summary>
		[Fact]
		public void EdicaoQueRemoveTodosExcluiOAcordo()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				AdicionaReducaoColetiva(janela);
				Apoio.ComDialogos(() => Tela.Ok(janela));
				BEMBiz biz = new BEMBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual);
				uint id = biz.BuscaColetivos().Single().Id;
				Tela.Seleciona(janela, id);

				Tela.Digita(janela, "diasTextBox", "60");
				foreach (uint funcionario in new uint[] { 2, 4 })
				{
					Apoio.Seleciona(Tela.Controle(janela), "empregadosGrid", r => ((BEM)r).IdFuncionario == funcionario);
					Assert.Empty(Apoio.Clica(Tela.Campo<Button>(janela, "removerButton")));
				}
				Assert.Empty(Apoio.Grade(Tela.Controle(janela), "empregadosGrid").Rows);
				Apoio.ComDialogos(() => Tela.Ok(janela));

				Assert.DoesNotContain(Tela.Gravados(), b => b.IdColetivo == id);
				Assert.Empty(biz.BuscaColetivos());
			});
		}

		/// <summary>Opens the company and adds a 30-day 50% reduction of employees 2 and 4 to the collective agreement's grid.</summary>
		private static void AdicionaReducaoColetiva(Form janela)
		{
			Tela.AbreEmpresa(janela);
			Tela.Menu(janela, "BEMColetivoMenuItem");
			Tela.Digita(janela, "comunicacaoDataTextBox", "01/06/2026");
			Tela.Digita(janela, "acordoDataTextBox", "03/06/2026");
			Tela.Escolhe(janela, "tipoAdesaoBEMComboBox", TipoAdesao.Reducao);
			Tela.Escolhe(janela, "tipoReducaoBEMComboBox", TipoReducao.Reducao50);
			Tela.Digita(janela, "diasTextBox", "30");
			Tela.Campo<FuncionarioSelecaoTextBox>(janela, "funcionarioTextBox").Selecionados = new uint[] { 2, 4 };
			Tela.Digita(janela, "escalaTextBox", "2");
			Assert.Empty(Apoio.Clica(Tela.Campo<Button>(janela, "adicionarButton")));
		}
	}
}
