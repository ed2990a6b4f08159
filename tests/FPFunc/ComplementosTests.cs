using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows.FuncionarioUserControl;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.FPFunc
{
	/// <summary>
	/// FPFunc on the sample company: employees 1 (Ana, salaries 3000 and 3500, additional 1 of her
	/// own and collective additional 3), 2 (Bruno), 3 (Carla, dismissed) and 4 (Diego, dismissed).
	/// </summary>
	public class ComplementosTests
	{
		private static void Main()
		{
			global::FPFunc.EntryPoint.Main();
		}

		/// <summary>Opens the employee of the code as the report parameter does (-R).</summary>
		private static void Abre(Form janela, params uint[] codigos)
		{
			typeof(global::FPFunc.MainForm).GetField("codigosEdicao", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.SetValue(janela, codigos.ToList());
			Apoio.Chama(janela, "SetFuncionario");
			Apoio.Processa();
		}

		/// <summary>The control of the window named nome, its tab chosen.</summary>
		private static T Aba<T>(Form janela, string nome) where T : Control
		{
			T controle = Apoio.Campo<T>(janela, nome);
			for (Control pai = controle; pai != null; pai = pai.Parent)
				if (pai is TabPage)
					((TabControl)pai.Parent).SelectedTab = (TabPage)pai;
			Apoio.Processa();
			return controle;
		}

		private static Funcionario Le(uint id)
		{
			ELDETEC.Radar.Data.FuncionarioDataService.Instance.LimpaCache(RadarInstance.EmpresaAtual);
			return ELDETEC.Radar.Data.FuncionarioDataService.Instance.Le(RadarInstance.EmpresaAtual, id);
		}

		/// <summary>
		/// Job: the tree's root lists the employees, Imprimir prints them, Configurar
		/// Lista hides a column, Sobre; the report codes 1|2 open employee 1 and, after OK,
		/// employee 2; Fechar Empresa empties the list.
		/// </summary>
		[Fact]
		public void ListaEParametroRelatorio()
		{
			Apoio.NovosDados();
			Apoio.Programa(Main, janela =>
			{
				Assert.Empty(Apoio.AbreEmpresa(janela));
				No(janela, "Departamentos");
				Assert.Equal(new uint[] { 1, 2, 3, 4, 5 }, Apoio.Registros<FuncionarioSimplificado>(janela).Select(f => f.Codigo));
				Form impressao = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick());
				Assert.Equal(5, Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document).Count);
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(Apoio.Grade(janela, "wkGrid").Columns[1].Visible);
				Assert.Equal("Sobre Empregados - Complementos", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);
				Abre(janela, 1, 2);
				Assert.Equal("1", Apoio.Campo<TextBox>(janela, "funcionarioTextBox").Text);
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal("2", Apoio.Campo<TextBox>(janela, "funcionarioTextBox").Text);
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Empty(Apoio.Registros<FuncionarioSimplificado>(janela));
			});
		}

		/// <summary>Chooses the tree's node with the text (the root is "Departamentos").</summary>
		private static void No(Form janela, string texto)
		{
			TreeView arvore = Apoio.Campo<TreeView>(janela, "treeView");
			arvore.SelectedNode = null;
			arvore.SelectedNode = arvore.Nodes[0].Text == texto ? arvore.Nodes[0] : Nos(arvore.Nodes).Single(n => n.Text == texto);
			Apoio.Processa();
		}

		private static IEnumerable<TreeNode> Nos(TreeNodeCollection nodes)
		{
			foreach (TreeNode n in nodes)
			{
				yield return n;
				foreach (TreeNode f in Nos(n.Nodes))
					yield return f;
			}
		}

		/// <summary>
		/// Job: a department of the tree narrows the list to its employees (dismissed ones too);
		/// Filtro by name narrows it further; emptied, the filter brings the department back.
		/// </summary>
		[Fact]
		public void ArvoreEFiltroReduzemLista()
		{
			Apoio.NovosDados();
			Apoio.Programa(Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				No(janela, "02 Produção");
				Assert.Equal(new uint[] { 2, 3 }, Apoio.Registros<FuncionarioSimplificado>(janela).Select(f => f.Codigo));
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "filtrarMenuItem").PerformClick(), dialogo =>
				{
					dialogo.Controls.Find("emp_nome", true)[0].Text = "Carla";
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new uint[] { 3 }, Apoio.Registros<FuncionarioSimplificado>(janela).Select(f => f.Codigo));
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "filtrarMenuItem").PerformClick(), dialogo =>
				{
					dialogo.Controls.Find("emp_nome", true)[0].Text = "";
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new uint[] { 2, 3 }, Apoio.Registros<FuncionarioSimplificado>(janela).Select(f => f.Codigo));
			});
		}

		/// <summary>
		/// Job: a salary added on the Salários tab is saved with OK (with its individual
		/// adjustment) and read back; one on a date already taken is refused; removed, it leaves; an
		/// only salary changed is saved with its adjustment too.
		/// </summary>
		[Fact]
		public void SalarioIncluidoGravadoERemovido()
		{
			Apoio.NovosDados();
			Apoio.Programa(Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Abre(janela, 1);
				ReajusteUserControl salarios = Aba<ReajusteUserControl>(janela, "reajusteUserControl");
				Assert.Equal(new[] { 3000m, 3500m }, salarios.Registros.Select(s => s.Valor));
				Salario novo = salarios.Inclui();
				novo.Data = new DateTime(2025, 1, 1);
				novo.Valor = 3900m;
				Assert.Equal(new[] { "Há mais de um salário em 01/01/2025." }, Apoio.ClicaOk(janela));
				novo.Data = new DateTime(2026, 12, 1);
				Assert.Empty(Apoio.ClicaOk(janela));

				Funcionario ana = Le(1);
				Assert.Equal(3900m, ana.Salario);
				Salario gravado = ((FuncionarioFolhaInformacaoAdicional)ana.GetInformacaoAdicional(Modulo.Folha)).Salarios.Single(s => s.Data == new DateTime(2026, 12, 1));
				Assert.NotEqual(WK.ChaveComposta.MinValue, gravado.CodigoReajusteSalarial);

				Abre(janela, 1);
				Assert.Equal(3, salarios.Registros.Count);
				salarios.Registros.RemoveAt(2);
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(3500m, Le(1).Salario);

				Abre(janela, 2);
				Apoio.Celula(Apoio.Campo<DataGridView>(salarios, "grid"), 0, "Valor", "2950,00");
				Assert.Empty(Apoio.ClicaOk(janela));
				Salario editado = ((FuncionarioFolhaInformacaoAdicional)Le(2).GetInformacaoAdicional(Modulo.Folha)).Salarios.Single();
				Assert.Equal(2950m, editado.Valor);
				Assert.NotEqual(WK.ChaveComposta.MinValue, editado.CodigoReajusteSalarial);
			});
		}

		/// <summary>
		/// Job: on the Adicionais tab an additional chosen in the list's cell with its vigência
		/// typed is saved and read back; the collective line taken out (Excluir) leaves the employee
		/// out of the collective entry. The kind of a certificate chosen in its list (each kind once,
		/// by its description) is saved too.
		/// </summary>
		[Fact]
		public void AdicionaisGravadosEColetivoDeixado()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Abre(janela, 1);
				AdicionaisUserControl adicionais = Aba<AdicionaisUserControl>(janela, "adicionaisUserControl");
				Assert.Equal(new ushort[] { 1, 3 }, adicionais.Registros.Select(a => a.IdAdicional));
				DataGridView grade = Apoio.Campo<DataGridView>(adicionais, "grid");
				Apoio.Celula(grade, 1, "Inicio", grade["Inicio", 1].FormattedValue.ToString());
				Apoio.Clica(Apoio.Campo<Button>(adicionais, "excluirButton"));
				Apoio.Clica(Apoio.Campo<Button>(adicionais, "incluirButton"));
				Apoio.Celula(grade, 1, "IdAdicional", "2 - Adicional de produção");
				Apoio.Celula(grade, 1, "Inicio", "01/12/2026");
				Apoio.Celula(grade, 1, "Termino", "31/05/2027");
				AtestadosUserControl atestados = Aba<AtestadosUserControl>(janela, "atestadosUserControl");
				Apoio.Clica(Apoio.Campo<Button>(atestados, "incluirButton"));
				Assert.Equal(new[] { "Admissional", "Periódico", "Retorno ao trabalho", "Mudança de função", "Monitoração pontual", "Demissional", "Atestado de comparecimento" },
					Apoio.Celula(Apoio.Campo<DataGridView>(atestados, "grid"), 1, "TipoAtestado", "Demissional"));
				Assert.Empty(Apoio.ClicaOk(janela));

				Assert.Equal(new ushort[] { 1, 2 }, Le(1).GetAdicionais().Select(a => a.IdAdicional));
				Assert.Equal(new DateTime(2027, 5, 31), Le(1).GetAdicionais()[1].Termino);
				Assert.Equal(TipoAtestadoExame.Demissional, ((FuncionarioFolhaInformacaoAdicional)Le(1).GetInformacaoAdicional(Modulo.Folha)).GetAtestados().Last().TipoAtestado);
				string coletivos = File.ReadAllText(Path.Combine(dados, "0001", "adicionaisColetivos.xml"));
				Assert.DoesNotContain("<funcionario id=\"1\" />", coletivos);
				Assert.Contains("<funcionario id=\"2\" />", coletivos);
				Abre(janela, 1);
				Assert.Equal(new[] { "1 - Adicional por tempo de serviço", "2 - Adicional de produção" }, grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["IdAdicional"].FormattedValue));
			});
		}

		/// <summary>Job: a dismissed employee opens with the tabs' fields disabled; an active one with them enabled.</summary>
		[Fact]
		public void DemitidoAbreComCamposDesabilitados()
		{
			Apoio.NovosDados();
			Apoio.Programa(Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Abre(janela, 3);
				Assert.False(Apoio.Campo<Button>(Aba<ReajusteUserControl>(janela, "reajusteUserControl"), "incluirButton").Enabled);
				Assert.False(Apoio.Campo<Button>(Aba<AdicionaisUserControl>(janela, "adicionaisUserControl"), "incluirButton").Enabled);
				Abre(janela, 2);
				Assert.True(Apoio.Campo<Button>(Aba<ReajusteUserControl>(janela, "reajusteUserControl"), "incluirButton").Enabled);
			});
		}

		/// <summary>
		/// Job: a user with salaries for consult only and no additionals: the salary tab shows
		/// its controls disabled, the additionals tab is closed.
		/// </summary>
		[Fact]
		public void AbasSeguemPermissaoRH()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "usuarios.xml");
			System.Xml.Linq.XDocument usuarios = System.Xml.Linq.XDocument.Load(arquivo);
			System.Xml.Linq.XElement consulta = new System.Xml.Linq.XElement(usuarios.Root.Elements("usuario").First());
			consulta.SetAttributeValue("id", 3);
			consulta.SetAttributeValue("nome", "CONSULTA");
			consulta.SetAttributeValue("supervisor", null);
			consulta.Elements("permissao").Where(p => (string)p.Attribute("modulo") == "Funcionarios"
				&& ((string)p.Attribute("tipo")).StartsWith("ADICIONAIS") || (string)p.Attribute("tipo") == "SALARIO").Remove();
			usuarios.Root.Add(consulta);
			usuarios.Save(arquivo);
			Environment.SetEnvironmentVariable("RADAR_USUARIO", "CONSULTA");
			try
			{
				Apoio.Programa(Main, janela =>
				{
					Apoio.AbreEmpresa(janela);
					WK.Windows.Forms.WKTabControl abas = Apoio.Campo<WK.Windows.Forms.WKTabControl>(janela, "wkTabControl");
					Assert.True(Aba<TabPage>(janela, "salarioTabPage").Enabled);
					Assert.False(Aba<ReajusteUserControl>(janela, "reajusteUserControl").Enabled);
					Assert.False(Aba<TabPage>(janela, "adicionaisTabPage").Enabled);
					Assert.True(Aba<AtestadosUserControl>(janela, "atestadosUserControl").Enabled);
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_USUARIO", null);
			}
		}

		/// <summary>
		/// Job: the Empregado button starts DFFunc.exe with -W and the code, a program no part
		/// holds: a message names it; put in its place (a copy of this program), it starts with -W2.
		/// </summary>
		[Fact]
		public void EmpregadoChamaDFFunc()
		{
			Apoio.NovosDados();
			string dffunc = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DFFunc.exe");
			Apoio.Programa(Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Abre(janela, 2);
				WK.Windows.Forms.Command empregado = Apoio.Campo<WK.Windows.Forms.Command>(janela, "empregadoCommand");
				Assert.Equal(new[] { "O programa DFFunc.exe não está instalado." }, Apoio.ComDialogos(() => empregado.Execute()));
				File.Copy(typeof(global::FPFunc.EntryPoint).Assembly.Location, dffunc, true);
				try
				{
					int[] antes = System.Diagnostics.Process.GetProcesses().Select(p => p.Id).ToArray();
					empregado.Execute();
					System.Diagnostics.Process programa = null;
					string linha = null;
					for (int i = 0; i < 50 && programa == null; i++, System.Threading.Thread.Sleep(100))
						foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcesses().Where(p => !antes.Contains(p.Id)))
						{
							linha = LinhaComando(p.Id);
							if (linha.Contains("DFFunc.exe"))
							{
								programa = p;
								break;
							}
						}
					Assert.NotNull(programa);
					programa.Kill();
					Assert.EndsWith("DFFunc.exe -W2", linha);
				}
				finally
				{
					File.Delete(dffunc);
				}
			});
		}

		private static string LinhaComando(int processo)
		{
			try
			{
				return File.ReadAllText("/proc/" + processo + "/cmdline").Replace('\0', ' ').Trim();
			}
			catch (IOException)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Atestados tab: a certificate added takes its validity from the register's certificate of
		/// its kind (12 months, here for every cargo) and its exam's from the exam (18 months); one
		/// valid before its date is refused; saved, changed and removed, each read back. The
		/// dismissal certificate that -TATD asks for is a new one of that kind.
		/// </summary>
		[Fact]
		public void AtestadosGravadosELidos()
		{
			string dados = Apoio.NovosDados();
			string registro = Path.Combine(dados, "0001", "atestados.xml");
			XDocument xml = XDocument.Load(registro);
			xml.Descendants("cargo").Remove();
			xml.Save(registro);
			Apoio.Programa(Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Abre(janela, 1);
				AtestadosUserControl atestados = Aba<AtestadosUserControl>(janela, "atestadosUserControl");
				Assert.Equal(new ushort[] { 1, 2 }, atestados.Registros.Single().Exames.Select(e => e.Id));
				AtestadoFuncionario novo = atestados.Inclui();
				Assert.Equal(WK.DateTimeHelper.Today.AddMonths(12), novo.Validade);
				novo.Data = new DateTime(2026, 12, 1);
				novo.Exames.Add(new ExameFuncionario { Id = 3 });
				atestados.SugereValidade(novo);
				Assert.Equal(new DateTime(2027, 12, 1), novo.Validade);
				Assert.Equal(new DateTime(2028, 6, 1), novo.Exames[0].Validade);
				novo.Validade = new DateTime(2026, 11, 1);
				Assert.Equal(new[] { "A validade do atestado de 01/12/2026 é anterior à sua data." }, Apoio.ClicaOk(janela));
				novo.Validade = new DateTime(2027, 12, 1);
				atestados.Registros[0].Exames.RemoveAt(1);
				Assert.Empty(Apoio.ClicaOk(janela));

				AtestadoFuncionario[] lidos = ((FuncionarioFolhaInformacaoAdicional)Le(1).GetInformacaoAdicional(Modulo.Folha)).GetAtestados();
				Assert.Equal(new[] { new DateTime(2026, 6, 20), new DateTime(2026, 12, 1) }, lidos.Select(a => a.Data));
				Assert.Equal(new ushort[] { 1 }, lidos[0].Exames.Select(e => e.Id));
				Assert.Equal(new DateTime(2028, 6, 1), lidos[1].Exames.Single(e => e.Id == 3).Validade);

				Abre(janela, 1);
				atestados.Registros.RemoveAt(0);
				atestados.AlteraTipoAtestadoParaDemissional();
				Assert.Equal(TipoAtestadoExame.Demissional, atestados.Registros.Last().TipoAtestado);
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { (int)TipoAtestadoExame.Periodico, (int)TipoAtestadoExame.Demissional },
					((FuncionarioFolhaInformacaoAdicional)Le(1).GetInformacaoAdicional(Modulo.Folha)).GetAtestados().Select(a => (int)a.TipoAtestado).ToArray());
			});
		}

		/// <summary>
		/// Dependentes tab: Pedro's alimony (30% of the salary, monthly and in the 13th) shows; a
		/// dependant without birth and an alimony without its form of payment are refused by the
		/// form's validator; completed, both are saved and read back.
		/// </summary>
		[Fact]
		public void DependentesEPensaoGravados()
		{
			Apoio.NovosDados();
			Apoio.Programa(Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Abre(janela, 1);
				DependentesPensaoJudicialUserControl dependentes = Aba<DependentesPensaoJudicialUserControl>(janela, "dependentesUserControl");
				PensaoJudicial pensaoPedro = dependentes.Registros.Single(d => d.Nome == "Pedro Souza").PensoesJudiciais.Single();
				Assert.Equal(30m, pensaoPedro.ItensComposicaoValor13.Single().Percentual);
				Dependente novo = dependentes.Inclui();
				novo.Nome = "Rita Souza";
				Assert.Equal(new[] { "Informe o nome e a data de nascimento de cada dependente." }, Apoio.ClicaOk(janela));
				novo.DataNascimento = new DateTime(2018, 4, 2);
				PensaoJudicial pensao = new PensaoJudicial();
				pensao.ItensComposicaoValorMensal.Add(new ComposicaoValorCalculo { IdEvento = 1, Percentual = 15 });
				novo.PensoesJudiciais.Add(pensao);
				Assert.Equal(new[] { "Informe a forma de pagamento da pensão judicial de Rita Souza." }, Apoio.ClicaOk(janela));
				pensao.IdFormaPagamento = 2;
				Assert.Empty(Apoio.ClicaOk(janela));

				Dependente[] lidos = ((FuncionarioFolhaInformacaoAdicional)Le(1).GetInformacaoAdicional(Modulo.Folha)).GetDependentes();
				Assert.Equal(new[] { "Pedro Souza", "Lia Souza", "Rita Souza" }, lidos.Select(d => d.Nome));
				Assert.Equal(30m, lidos[0].PensoesJudiciais.Single().ItensComposicaoValorMensal.Single().Percentual);
				PensaoJudicial lida = lidos[2].PensoesJudiciais.Single();
				Assert.Equal(2, lida.IdFormaPagamento);
				Assert.Equal(15m, lida.ItensComposicaoValorMensal.Single().Percentual);
			});
		}

		/// <summary>Estabilidades tab: a period ending before its start is refused; corrected, it is saved and read back.</summary>
		[Fact]
		public void EstabilidadeGravada()
		{
			Apoio.NovosDados();
			Apoio.Programa(Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Abre(janela, 2);
				EstabilidadesUserControl estabilidades = Aba<EstabilidadesUserControl>(janela, "estabilidadesUserControl");
				Assert.Equal(new ushort[] { 1 }, estabilidades.Registros.Select(e => e.Codigo));
				EstabilidadeFuncionario nova = estabilidades.Inclui();
				nova.Codigo = 3;
				nova.InicioPeriodo = new DateTime(2027, 1, 10);
				nova.FinalPeriodo = new DateTime(2027, 1, 9);
				Assert.Equal(new[] { "O final da estabilidade 'Acidente de trabalho' é anterior ao seu início." }, Apoio.ClicaOk(janela));
				nova.FinalPeriodo = new DateTime(2028, 1, 9);
				Assert.Empty(Apoio.ClicaOk(janela));

				EstabilidadeFuncionario lida = ((FuncionarioFolhaInformacaoAdicional)Le(2).GetInformacaoAdicional(Modulo.Folha)).GetEstabilidades().Single(e => e.Codigo == 3);
				Assert.Equal(new DateTime(2028, 1, 9), lida.FinalPeriodo);
			});
		}

		/// <summary>
		/// Benefícios tab: a plan of FPBeneficio's health benefit in force in a month Bruno's first
		/// one still holds is refused; from the month after, it is saved (open end) and read back;
		/// the first one's end emptied makes it open, and the two are refused again.
		/// </summary>
		[Fact]
		public void BeneficioGravado()
		{
			Apoio.NovosDados();
			Apoio.Programa(Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Abre(janela, 2);
				BeneficiosUserControl beneficios = Aba<BeneficiosUserControl>(janela, "beneficiosUserControl");
				Assert.Equal(new DateTime(2025, 6, 30), beneficios.Registros.Single().Termino);
				// the new line's cells chosen and typed as the user does
				Apoio.Clica(Apoio.Campo<Button>(beneficios, "incluirButton"));
				DataGridView grade = Apoio.Campo<DataGridView>(beneficios, "grid");
				Apoio.Celula(grade, 1, "IdBeneficio", "1 - Plano de saúde Saúde Vida");
				Apoio.Celula(grade, 1, "Inicio", "06/2025");
				Apoio.Celula(grade, 1, "Numero", "0020002");
				Assert.Equal(new[] { "O benefício 'Plano de saúde Saúde Vida' está mais de uma vez em vigência no mesmo período." }, Apoio.ClicaOk(janela));
				Apoio.Celula(grade, 1, "Inicio", "07/2025");
				Apoio.Celula(grade, 1, "Numero", "0020002");
				Assert.Empty(Apoio.ClicaOk(janela));

				Abre(janela, 2);
				ELDETEC.Radar.Folha.Objetos.Beneficios.BeneficioFuncionario lido = beneficios.Registros.Single(b => b.Numero == "0020002");
				Assert.Equal(new WK.MesAno(7, 2025), lido.Inicio);
				Assert.Equal(DateTime.MaxValue, lido.Termino);
				Assert.Equal(2, beneficios.Registros.Count);
				// the first one's end emptied leaves it open, so the two are in force together
				Apoio.Celula(grade, 0, "Termino", "");
				Apoio.Celula(grade, 0, "Numero", "0020001");
				Assert.Equal(new[] { "O benefício 'Plano de saúde Saúde Vida' está mais de uma vez em vigência no mesmo período." }, Apoio.ClicaOk(janela));
			});
		}

		/// <summary>
		/// The four tabs follow their RH permission: certificates for consult only open with the
		/// control disabled, no dependants' permission closes that tab; for a dismissed employee
		/// the tabs' fields are disabled.
		/// </summary>
		[Fact]
		public void AbasSeguemPermissaoEDemissao()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "usuarios.xml");
			XDocument usuarios = XDocument.Load(arquivo);
			XElement consulta = new XElement(usuarios.Root.Elements("usuario").First());
			consulta.SetAttributeValue("id", 3);
			consulta.SetAttributeValue("nome", "CONSULTA");
			consulta.SetAttributeValue("supervisor", null);
			consulta.Elements("permissao").Where(p => (string)p.Attribute("modulo") == "Funcionarios"
				&& ((string)p.Attribute("tipo") == "FOLHA_ATESTADOS" || ((string)p.Attribute("tipo")).StartsWith("FOLHA_DEPENDENTES"))).Remove();
			usuarios.Root.Add(consulta);
			usuarios.Save(arquivo);
			Environment.SetEnvironmentVariable("RADAR_USUARIO", "CONSULTA");
			try
			{
				Apoio.Programa(Main, janela =>
				{
					Apoio.AbreEmpresa(janela);
					Assert.True(Aba<TabPage>(janela, "atestadosTabPage").Enabled);
					Assert.False(Aba<AtestadosUserControl>(janela, "atestadosUserControl").Enabled);
					Assert.False(Aba<TabPage>(janela, "dependentesTabPage").Enabled);
					Assert.True(Aba<EstabilidadesUserControl>(janela, "estabilidadesUserControl").Enabled);
					Abre(janela, 2);
					Assert.True(Apoio.Campo<Button>(Aba<BeneficiosUserControl>(janela, "beneficiosUserControl"), "incluirButton").Enabled);
					Abre(janela, 3);
					foreach (string aba in new[] { "estabilidadesUserControl", "beneficiosUserControl" })
						Assert.False(Apoio.Campo<Button>(Apoio.Campo<UserControl>(janela, aba), "incluirButton").Enabled);
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_USUARIO", null);
			}
		}

		/// <summary>Job: Exportar writes the employees' salaries and additionals; Importar reads a changed salary back.</summary>
		[Fact]
		public void ExportaEImporta()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "empregados.txt");
			Apoio.Programa(Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.ImportaExporta(janela, "arquivoExportacaoMenuItem", arquivo, "exportarButton");
				string[] linhas = File.ReadAllLines(arquivo);
				string ana = linhas.Skip(1).First(l => l.StartsWith("1;"));
				Assert.Contains("3500", ana);
				File.WriteAllLines(arquivo, new[] { linhas[0], ana.Replace("3500", "3600") });
				Assert.StartsWith("1 registro(s) importado(s)", Apoio.ImportaExporta(janela, "arquivoImportacaoMenuItem", arquivo, "importarButton"));
				Assert.Equal(3600m, Le(1).Salario);
			});
		}
	}
}
