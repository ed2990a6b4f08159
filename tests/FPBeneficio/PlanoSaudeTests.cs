using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPBeneficio
{
	public class PlanoSaudeTests
	{
		/// <summary>Fills the fields of a plan in the health plan's control.</summary>
		private static void Plano(Control ps, string codigo, string descricao)
		{
			Apoio.Campo<TextBox>(ps, "codigoTextBox").Text = codigo;
			Apoio.Campo<TextBox>(ps, "descricaoTextBox").Text = descricao;
		}

		/// <summary>
		/// Opens Valores... of the plan in edition and, in the dialog, adds a period from 01/2025 to
		/// 12/2025 with the ceilings; passo fills the rest (the values, the incidences) before the
		/// period's Adicionar; the dialog's OK adds or changes the plan.
		/// </summary>
		internal static System.Collections.Generic.List<string> Valores(Control ps, System.Action<Control> passo)
		{
			return Apoio.ComDialogos(() => Apoio.Campo<Button>(ps, "valoresButton").PerformClick(), dialogo =>
			{
				Control valores = Apoio.Campo<Control>(dialogo, "valoresUserControl");
				Apoio.Campo<DataTextBox>(valores, "vigenciaIniTextBox").Text = "01/2025";
				Apoio.Campo<DataTextBox>(valores, "vigenciaFimTextBox").Text = "12/2025";
				Apoio.Campo<WKValorTextBox>(valores, "tetoReembolsoTextBox").Valor = 70;
				Apoio.Campo<WKValorTextBox>(valores, "tetoCopartTextBox").Valor = 40;
				passo(valores);
				Apoio.Campo<Button>(valores, "adicionarButton").PerformClick();
				((Button)dialogo.Controls.Find("okButton", false)[0]).PerformClick();
			});
		}

		/// <summary>
		/// Job: a health plan benefit's plans are added (code, description, coverage, accommodation,
		/// a state and a municipality, coparticipation), changed and removed; Valores... gives the
		/// period's ceilings and its values by age band (Aplicar sets the band chosen and moves to
		/// the next); all read back after a restart.
		/// </summary>
		[Fact]
		public void PlanosComValoresPorFaixaEtaria()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPBeneficio.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "descricaoTextBox", "Saúde executivo");
				Apoio.Campo<ComboBox>(janela, "tipoComboBox").SelectedItem = TipoBeneficio.PlanoSaude;
				ComboBox fornecedores = Apoio.Campo<ComboBox>(janela, "fornecedorComboBox");
				fornecedores.SelectedItem = fornecedores.Items.Cast<Terceiro>().Single(t => t.Id == 3);
				Control ps = Apoio.Campo<Control>(janela, "planoSaudeUserControl");

				Plano(ps, "A1", "Apartamento");
				Apoio.Campo<TipoAcomodacaoComboBox>(ps, "tipoAcomodacaoComboBox").TipoSelecionado = TipoAcomodacao.Apartamento;
				Apoio.Campo<TipoCoberturaCheckableComboBox>(ps, "tipoCoberturaComboBox").ItensSelecionados = TipoCobertura.Ambulatorial | TipoCobertura.Hospitalar;
				Apoio.Campo<TipoAbrangenciaComboBox>(ps, "tipoAbrangenciaComboBox").TipoSelecionado = TipoAbrangencia.Estadual;
				Apoio.Campo<TipoUFComboBox>(ps, "tipoUFComboBox").TipoSelecionado = TipoUF.MG;
				Apoio.Campo<MunicipioTextBoxSelecaoMultipla>(ps, "municipioTextBox").SetIdsSelecionados(new uint[] { 3106200 });
				Apoio.Campo<WKValorTextBox>(ps, "valorCopartTextBox").Valor = 30;
				Assert.Empty(Valores(ps, valores =>
				{
					WKGrid faixas = Apoio.Campo<WKGrid>(valores, "faixasGrid");
					for (int i = 1; i <= 10; i++)
					{
						Apoio.Campo<WKValorTextBox>(valores, "valorTextBox").Valor = 100 * i;
						Apoio.Campo<Button>(valores, "aplicarButton").PerformClick();
					}
					Assert.Equal("1000,00", faixas.GridControl.Rows[9].Cells[1].Value);
				}));
				Plano(ps, "B2", "Enfermaria");
				Apoio.Clica(Apoio.Campo<Button>(ps, "adicionarButton"));
				Assert.Equal(new[] { "A1", "B2" }, Apoio.Grade(ps, "planosGrid").Rows.Cast<DataGridViewRow>().Select(r => ((PlanoSaudePlano)r.Tag).Codigo));

				Apoio.Seleciona(ps, "planosGrid", r => ((PlanoSaudePlano)r).Codigo == "A1");
				Assert.Equal(TipoUF.MG, Apoio.Campo<TipoUFComboBox>(ps, "tipoUFComboBox").TipoSelecionado);
				Apoio.Campo<TextBox>(ps, "descricaoTextBox").Text = "Apartamento executivo";
				Apoio.Clica(Apoio.Campo<Button>(ps, "alterarButton"));
				Apoio.Seleciona(ps, "planosGrid", r => ((PlanoSaudePlano)r).Codigo == "B2");
				Apoio.Clica(Apoio.Campo<Button>(ps, "removerButton"));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Apoio.Programa(global::FPBeneficio.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				BeneficioPlanoSaude beneficio = (BeneficioPlanoSaude)Apoio.Registros<Beneficio>(janela).Single(b => b.Descricao == "Saúde executivo");
				PlanoSaudePlano plano = beneficio.GetPlanos().Single();
				Assert.Equal(new object[] { "A1", "Apartamento executivo", TipoAcomodacao.Apartamento, TipoCobertura.Ambulatorial | TipoCobertura.Hospitalar, TipoAbrangencia.Estadual, 30m },
					new object[] { plano.Codigo, plano.Descricao, plano.TipoAcomodacao, plano.Cobertura, plano.Abrangencia, plano.CoparticipacaoValor });
				Assert.Equal(TipoUF.MG, plano.UFs.Single());
				Assert.Equal(new uint[] { 3106200 }, plano.IdsMunicipios);
				PlanoSaudeValor valor = plano.GetValores().Single();
				Assert.Equal(new object[] { "01/2025", "12/2025", 70m, 40m, 0m }, new object[] { valor.Inicio.ToString(), valor.Termino.ToString(), valor.ReembolsoTeto, valor.CoparticipacaoTeto, valor.ValorFixo });
				Assert.Equal(Enumerable.Range(1, 10).Select(i => 100m * i), valor.GetFaixas().Select(f => f.Valor));
			});
		}
	}
}
