/*
 * Tests of the import window's employee and movement boxes. Each test maps origin codes to
 * companies with Mapeia, marks boxes with files that Origens builds, and clicks OK through
 * Importa, which returns the problem grid's rows and the messages shown. After Programa returns,
 * each test reopens every company and reads the imported records back through its Biz classes.
 * Mapping comes before marking, and both come before the click; ImportaMovimentosDosEmpregados
 * also edits each company's calculos.xml before any of them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.FPAutoImp
{
	/// <summary>The employee and movement boxes of the Arquivos tab, each origin's lines into its mapped company.</summary>
	public partial class ImportacaoTests
	{
		/// <summary>Clicks OK; returns the problems listed (description and detail) and the messages shown.</summary>
		private static string[] Importa(Form janela, out string[] mensagens)
		{
			// Starts empty, so a run that opens no problem dialog returns an empty array;
			// Assert.Empty relies on this.
			string[] ocorrencias = new string[0];
			mensagens = Apoio.ComDialogos(() => Apoio.Campo<Button>(janela, "okButton").PerformClick(), dialogo =>
			{
				// Joins description and detail, then trims, so a heading row with an empty detail
				// becomes just "01 - 0001 - Dependentes".
				ocorrencias = Apoio.Grade(dialogo, "ocorrenciasGrid").Rows.Cast<DataGridViewRow>().Select(r => (r.Cells[0].Value + " " + r.Cells[1].Value).Trim()).ToArray();
				dialogo.Close();
			}).ToArray();
			return ocorrencias;
		}

		/// <summary>A file of two origins: each origin's header (its quoted code and the columns), then its lines.</summary>
		private string Origens(string nome, string colunas, string[] linhas01, string[] linhas02)
		{
			// For instance, columns "1 - Empregado;40 - Dependentes" with one line per origin give
			// four lines: the "01" header, its line, the "02" header, its line. Every line carries
			// its origin's quoted code.
			return Arquivo(nome, new[] { "\"01\";" + colunas }.Concat(linhas01.Select(l => "\"01\";" + l))
				.Concat(new[] { "\"02\";" + colunas }).Concat(linhas02.Select(l => "\"02\";" + l)).ToArray());
		}

		/// <summary>
		/// Jobs: Empregados, then their Adicionais, Dependentes and Salários in the same run (the
		/// window's order puts the employees first), each origin into its company, read back.
		/// </summary>
		[Fact]
		public void ImportaEmpregadosEComplementos()
		{
			Programa(janela =>
			{
				Mapeia(janela, "01", "0001");
				Mapeia(janela, "02", "0002");
				// Employees 101 and 102 come from this same run, and the adicionais, dependentes
				// and salarios lines below refer to them.
				Marca(janela, "empregados", Origens("empregados.txt", "1 - Código;2 - Nome;3 - Filial;4 - Admissão;9 - Salário;10 - Tipo de salário",
					new[] { "101;Rita Alves;1;01/12/2026;2500;Mensalista" }, new[] { "102;Tiago Rocha;1;02/12/2026;2600;Mensalista" }));
				Marca(janela, "adicionais", Origens("adicionais.txt", "1 - Empregado;30 - Adicionais", new[] { "101;1^01/12/2026^" }, new[] { "102;1^02/12/2026^" }));
				Marca(janela, "dependentes", Origens("dependentes.txt", "1 - Empregado;40 - Dependentes",
					new[] { "101;Lucas Alves^Filho^05/05/2020^S^S", "1;Pedro Souza^Filho^10/08/2013^N^S" }, new[] { "2;Nina Lima^Filho^01/01/2024^N^S" }));
				Marca(janela, "salarios", Origens("salarios.txt", "1 - Empregado;20 - Salários", new[] { "1;01/12/2026^3800^Mensalista^" }, new[] { "102;01/01/2027^2900^Mensalista^" }));

				string[] mensagens;
				// No rows at all: every line found its employee, including the ones created in
				// this run.
				Assert.Empty(Importa(janela, out mensagens));
				Assert.Equal(new[] { "Importação concluída com sucesso." }, mensagens);
			});
			FuncionarioBiz biz0001 = new FuncionarioBiz(RadarInstance.AbreEmpresa("0001"));
			Funcionario rita = biz0001.Existe(101, true);
			Assert.Equal(new DateTime(2026, 12, 1), rita.DataAdmissao);
			Assert.Equal(1, rita.GetAdicionais().Single().IdAdicional);
			FuncionarioMovimento movimento = biz0001.LeMovimento(rita);
			Assert.Equal(2500m, movimento.GetSalarios().Single().Valor);
			Assert.Equal("Lucas Alves", movimento.GetDependentes().Single().Nome);
			// Employee 1 already exists in 0001; the file adds only Pedro Souza, so the count of 2
			// includes a dependent already there.
			FuncionarioMovimento ana = biz0001.LeMovimento(biz0001.Existe(1, true));
			Assert.Equal(2, ana.GetDependentes().Length);
			// 3800 comes from the salarios line of origin 01 for employee 1.
			Assert.Equal(3800m, ana.Salario);
			// 102 appears only in origin 02's lines, so it must not reach company 0001.
			Assert.Null(biz0001.Existe(102, false));

			FuncionarioBiz biz0002 = new FuncionarioBiz(RadarInstance.AbreEmpresa("0002"));
			FuncionarioMovimento tiago = biz0002.LeMovimento(biz0002.Existe(102, true));
			// 2600 comes from the employee file and 2900 from the salary line dated 01/01/2027, in
			// that order.
			Assert.Equal(new[] { 2600m, 2900m }, tiago.GetSalarios().Select(s => s.Valor));
			Assert.Contains("Nina Lima", biz0002.LeMovimento(biz0002.Existe(2, true)).GetDependentes().Select(d => d.Nome));
			// The 3800 of employee 1 went only to 0001, so employee 1 of 0002 keeps its existing
			// 3500.
			Assert.Equal(3500m, biz0002.Existe(1, true).Salario);
		}

		/// <summary>
		/// Jobs: Eventos Programados, Afastamentos, Rescisões and Composição de Valores of the
		/// sample's employees, each origin into its company, read back.
		/// </summary>
		[Fact]
		public void ImportaMovimentosDosEmpregados()
		{
			Programa(janela =>
			{
				foreach (string empresa in new[] { "0001", "0002" })
				{
					// A calculation of composition of values, December's, in each company.
					string arquivo = Path.Combine(dados, empresa, "calculos.xml");
					XElement calculos = XElement.Load(arquivo);
					// Copies the first existing calculation as a template. Calculation 14 then
					// exists in both companies for the valores lines, which name it in their first
					// column.
					XElement composicao = new XElement(calculos.Element("calculo"));
					composicao.SetAttributeValue("id", "14");
					composicao.SetAttributeValue("competencia", "12/2026");
					composicao.SetAttributeValue("competenciaCalculo", "12/2026");
					composicao.SetAttributeValue("situacao", "NaoCalculado");
					composicao.SetAttributeValue("folhaGerada", "ComposicaoPorValor");
					composicao.SetAttributeValue("funcionarios", "");
					calculos.Add(composicao);
					// Saved before the mapping and marking that follow, so the import can find
					// calculation 14.
					calculos.Save(arquivo);
				}
				Mapeia(janela, "01", "0001");
				Mapeia(janela, "02", "0002");
				Marca(janela, "prog", Origens("evprog.txt", "1 - Empregado;2 - Rubrica;4 - Referência;5 - Valor;6 - Competência inicial;7 - Competência final;8 - Tipo folha",
					new[] { "1;2;10;0;12/2026;12/2026;Mensal" }, new[] { "2;2;5;0;12/2026;12/2026;Mensal" }));
				Marca(janela, "afastamentos", Origens("afastamentos.txt", "1 - Empregado;2 - Situação;3 - Início;4 - Término",
					new[] { "2;3;10/12/2026;11/12/2026" }, new[] { "1;3;14/12/2026;14/12/2026" }));
				Marca(janela, "rescisoes", Origens("rescisoes.txt", "1 - Empregado;2 - Motivo;3 - Demissão;4 - Aviso prévio;6 - Pagamento",
					new[] { "2;02;18/12/2026;18/12/2026;28/12/2026" }, new[] { "1;07;21/12/2026;;31/12/2026" }));
				// "14;1;1^30^3500" is calculation 14, employee 1, and one rubric entry; its 3500
				// is checked later as TotalProventos.
				Marca(janela, "valores", Origens("valores.txt", "1 - Cálculo;2 - Empregado;3 - Rubricas", new[] { "14;1;1^30^3500" }, new[] { "14;2;1^30^2800" }));

				string[] mensagens;
				Assert.Empty(Importa(janela, out mensagens));
				Assert.Equal(new[] { "Importação concluída com sucesso." }, mensagens);
			});
			foreach (string empresa in new[] { "0001", "0002" })
			{
				AbreEmpresaResult aberta = RadarInstance.AbreEmpresa(empresa);
				// The events and values go to employee id, while absences and terminations go to
				// the other one. In 0001 id is 1 and outro is 2; in 0002 id is 2 and outro is 1.
				uint id = empresa == "0001" ? 1u : 2u, outro = 3 - id;
				Assert.Contains(new EvtosProgramadosBiz(aberta).Busca().SelectMany(e => e.GetEventosProgramados()),
					e => e.IdFuncionario == id && e.ValorReferencia == (empresa == "0001" ? 10m : 5m));
				Assert.Contains(new AfastamentoBiz(aberta).Busca(), a => a.IdFuncionario == outro && a.Inicio.Date == (empresa == "0001" ? new DateTime(2026, 12, 10) : new DateTime(2026, 12, 14)));
				Assert.Equal(empresa == "0001" ? new DateTime(2026, 12, 18) : new DateTime(2026, 12, 21), new RescisaoBiz(aberta).Existe(outro).DataDemissao.Date);
				// The termination's dismissal date must also be written onto the employee record.
				Assert.Equal(new RescisaoBiz(aberta).Existe(outro).DataDemissao, new FuncionarioBiz(aberta).Le(outro).DataDemissao);
				Calculo calculo = new CalculoBiz(aberta).Le(14);
				Assert.Equal(empresa == "0001" ? 3500m : 2800m, new FolhaFuncionarioBiz(aberta).Busca(calculo).GetFolhaFuncionario(id).TotalProventos);
			}
		}

		/// <summary>
		/// Job: a line whose employee is unknown and a mapped origin that the file lacks are listed
		/// by company and register; the window then takes a new run, which lists only its own problems.
		/// </summary>
		[Fact]
		public void ProblemasEReinicio()
		{
			Programa(janela =>
			{
				Mapeia(janela, "01", "0001");
				// The file has origins 01 and 02 but not 03, so origin 02's lines are skipped and
				// 0002 is reported as getting no data.
				Mapeia(janela, "03", "0002");
				Marca(janela, "dependentes", Origens("dependentes.txt", "1 - Empregado;40 - Dependentes",
					new[] { "999;Lucas Alves^Filho^05/05/2020^S^S" }, new[] { "2;Nina Lima^Filho^01/01/2024^N^S" }));
				string[] mensagens;
				Assert.Equal(new[] { "01 - 0001 - Dependentes", "Linha 2: Empregado com código 999 não cadastrado.",
					"03 - 0002 - Dependentes", "Nenhum dado foi adicionado a empresa 0002." }, Importa(janela, out mensagens));

				// Selects the second mapping row, 03 → 0002, so alterarButton changes that row to
				// 02.
				Apoio.Campo<ListView>(janela, "empresasListView").Items[1].Selected = true;
				Apoio.Processa();
				Mapeia(janela, "02", "0002", "alterarButton");
				// Employee 999 is still unknown, so 0001's problem repeats; the old "Nenhum dado"
				// row is gone.
				Assert.Equal(new[] { "01 - 0001 - Dependentes", "Linha 2: Empregado com código 999 não cadastrado." }, Importa(janela, out mensagens));
			});
			FuncionarioBiz biz = new FuncionarioBiz(RadarInstance.AbreEmpresa("0002"));
			// Nina Lima was added by the second run after the two dependents already there.
			Assert.Equal(new[] { "Marta Lima", "Helena Lima", "Nina Lima" }, biz.LeMovimento(biz.Existe(2, true)).GetDependentes().Select(d => d.Nome));
		}
	}
}
