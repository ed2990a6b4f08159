using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.Folha.Objetos;
using System.IO;
using System.Windows.Forms;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPLancTrein
{
	public class ColetivoTests
	{
		/// <summary>
		/// A collective training for two employees is saved (its progress window closes by itself)
		/// as one training per employee, each then in the individual list.
		/// </summary>
		[Fact]
		public void ColetivoGravaUmTreinamentoPorEmpregado()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Menu(janela, "cadastrosColetivosMenuItem");
				Tela.Digita(janela, "funcionarioSelecaoTextBox", "1, 2");
				Tela.Digita(janela, "treinamentoTextBox", "1");
				Tela.Digita(janela, "dataInicioTextBox", "05/05/2025");
				Tela.Digita(janela, "dataFimTextBox", "06/05/2025");
				Assert.Empty(Tela.Ok(janela));
				Assert.Equal(new[] { "05/2025-000001" }, Tela.Codigos(janela));
				Tela.Menu(janela, "cadastrosIndividuaisMenuItem");
				Tela.Raiz(janela);
				TreinamentoMovimentoEmpregado[] individuais = Apoio.Registros<TreinamentoMovimentoEmpregado>(janela).Where(t => t.IdColetivo == 1).ToArray();
				Assert.Equal(new uint[] { 1, 2 }, individuais.Select(t => t.IdFuncionario).OrderBy(i => i));
				Assert.All(individuais, t => Assert.Equal(new System.DateTime(2025, 5, 6), t.DataFim));
				Assert.Equal(4, Tela.Codigos(janela).Length);
			});
		}

		/// <summary>
		/// Gerar pendência eSocial stores the S-2245 event of a saved training of an obligatory T&amp;D
		/// (disabled for a new record or another T&amp;D); Exibir &gt; Eventos eSocial lists the
		/// employee's S-2200 and S-2206; deleted afterwards, the training stays, marked, with no
		/// pending to generate.
		/// </summary>
		[Fact]
		public void PendenciaEEventosESocial()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Command gerar = Apoio.Campo<Command>(janela, "gerarPendenciaeSocialCommand");
				Tela.Menu(janela, "editarIncluirMenuItem");
				Assert.False(gerar.Update().Enabled);
				Tela.Seleciona(janela, 2);
				Assert.False(gerar.Update().Enabled);
				Tela.Seleciona(janela, 1);
				Assert.True(gerar.Update().Enabled);
				Assert.Equal(new[] { "Deseja efetuar a geração de pendência eSocial para o treinamento e desenvolvimento selecionado?" },
					Apoio.Responde(() => Tela.Menu(janela, "menuItem4"), DialogResult.Yes));
				RegistroeSocial registro = new RegistroeSocialBiz(RadarInstance.EmpresaAtual).Busca(new[] { TipoRegistroeSocial.eSocial_S2245 }, "03/2025-000001").Single();
				Assert.Equal(StatusRegistroeSocial.Pendente, registro.Eventos.Single().Status);

				Tela.Seleciona(janela, 1);
				string[] eventos = null;
				Apoio.ComDialogos(() => Tela.Menu(janela, "exibirEventoseSocialMenuItem"), dialogo =>
				{
					eventos = Apoio.Campo<ListView>(dialogo, "listView").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray();
					dialogo.Close();
				});
				Assert.Equal(new[] { "S-2200 Processado", "S-2206 Pendente" }, eventos);

				Tela.Seleciona(janela, 1);
				Apoio.Responde(() => Tela.Menu(janela, "editarExcluirMenuItem"), DialogResult.Yes);
				Assert.True(Apoio.Registros<TreinamentoMovimentoEmpregado>(janela).Single(t => t.Id == 1).Excluido);
				Tela.Seleciona(janela, 1);
				Assert.False(gerar.Update().Enabled);
			});
		}

		/// <summary>
		/// Exportar (TreinamentoMovExp) writes only the filtered trainings; Importar
		/// (TreinamentoMovImp) reads them back as new ones, refusing an unknown employee. Both are
		/// for the individual mode only.
		/// </summary>
		[Fact]
		public void ExportaOsFiltradosEImporta()
		{
			string dados = Apoio.NovosDados();
			string exportados = Path.Combine(dados, "treinamentos.txt"), importados = Path.Combine(dados, "novos.txt");
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Raiz(janela);
				Tela.FiltraObservacao(janela, "manhã");
				Assert.Equal("1 registro(s) exportado(s).", Apoio.ImportaExporta(janela, "menuItem7", exportados, "exportarButton"));
				string[] linhas = File.ReadAllLines(exportados);
				Assert.Equal(2, linhas.Length);
				Assert.Equal("1;1;Interno;Presencial;10/03/2025;10/03/2025;10/03/2026;Turma da manhã;1;0;Aprovado;9;100", linhas[1]);
				// The same training a year later, and one of an employee not registered.
				string copia = linhas[1].Replace("10/03/2026", "10/03/2027").Replace("10/03/2025", "10/03/2026");
				File.WriteAllLines(importados, new[] { linhas[0], copia, "9" + copia.Substring(1) });
				Assert.StartsWith("1 registro(s) importado(s), 1 com erro.", Apoio.ImportaExporta(janela, "menuItem6", importados, "importarButton"));
				TreinamentoMovimentoEmpregado novo = Apoio.Registros<TreinamentoMovimentoEmpregado>(janela).Single(t => t.Id == 3);
				Assert.Equal(new object[] { 1u, "Turma da manhã", new System.DateTime(2026, 3, 10) }, new object[] { novo.IdFuncionario, novo.Observacao, novo.DataInicio });

				Tela.Menu(janela, "cadastrosColetivosMenuItem");
				Assert.False(Apoio.Campo<Command>(janela, "importarCommand").Update().Enabled);
				Assert.False(Apoio.Campo<Command>(janela, "exportarCommand").Update().Enabled);
			});
		}
	}
}
