/*
 * Builds voucher and private pension benefits through the inclusion form and their plans' dialogs,
 * then starts the program again to read them back. Novo starts an inclusion without confirming it
 * and returns the control for the chosen kind; RegrasTests also uses it. Acrescimo fills one
 * addition or deduction in the Acréscimos dialog and adds it. Each test begins with
 * Apoio.NovosDados, and each read-back run depends on the OK of the run before it.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPBeneficio
{
	public class ValesPrevidenciaTests
	{
		/// <summary>Incluir of a benefit of the kind and supplier given, without OK; returns the kind's control.</summary>
		internal static Control Novo(Form janela, string descricao, TipoBeneficio tipo, uint fornecedor, string controle)
		{
			Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
			Apoio.Digita(janela, "descricaoTextBox", descricao);
			Apoio.Campo<ComboBox>(janela, "tipoComboBox").SelectedItem = tipo;
			ComboBox fornecedores = Apoio.Campo<ComboBox>(janela, "fornecedorComboBox");
			// Single throws when no supplier has the id, unlike Inclui's FirstOrDefault, so a
			// wrong id fails the test at once instead of reaching the validator.
			fornecedores.SelectedItem = fornecedores.Items.Cast<Terceiro>().Single(t => t.Id == fornecedor);
			// controle names the kind's control, such as alimentacaoUserControl, and it is looked
			// up only after the kind has been chosen above.
			return Apoio.Campo<Control>(janela, controle);
		}

		/// <summary>
		/// deducao picks the radio button and the selector that gets id: situations for a
		/// deduction, events for an addition. limite is typed as text, so "02:00" reads back as
		/// 2.0.
		/// </summary>
		private static void Acrescimo(Control acrescimos, bool deducao, string limite, ushort id)
		{
			Apoio.Campo<RadioButton>(acrescimos, deducao ? "deducaoRadioButton" : "acrescimoRadioButton").Checked = true;
			Apoio.Campo<TipoValorAcrescimoComboBox>(acrescimos, "tipoValorAcrescimoComboBox").TipoValorSelecionado = TipoValorAcrescimo.Vale;
			// Both entries use value 1; the read back expects the deduction stored as -1.
			Apoio.Campo<WKValorTextBox>(acrescimos, "valorTextBox").Valor = 1;
			if (deducao)
				Apoio.Campo<SituacaoTextBoxSelecaoMultipla>(acrescimos, "situacoesTextBoxSelecaoMultipla").SetIdsSelecionados(new[] { id });
			else
				Apoio.Campo<EventoTextBoxSelecaoMultipla>(acrescimos, "eventoTextBoxSelecaoMultipla").SetIdsSelecionados(new[] { id });
			Apoio.Campo<TextBox>(acrescimos, "limiteTextBox").Text = limite;
			// The addition is discounted from the employee and the deduction never is, as the read
			// back checks.
			Apoio.Campo<CheckBox>(acrescimos, "aplicarDescontoCheckBox").Checked = !deducao;
			Apoio.Campo<Button>(acrescimos, "adicionarAcrescimosButton").PerformClick();
		}

		/// <summary>
		/// Job: a voucher's plan gets, in Valores..., its values by start month and, in
		/// Acréscimos..., an addition by overtime entry (on every day, discounted from the employee)
		/// and a deduction by situation; all read back after a restart.
		/// </summary>
		[Fact]
		public void ValeComValoresEAcrescimos()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPBeneficio.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Control vales = Novo(janela, "Vale alimentação", TipoBeneficio.ValeAlimentacao, 4, "alimentacaoUserControl");
				Apoio.Campo<TextBox>(vales, "codigoTextBox").Text = "VA";
				Apoio.Campo<TextBox>(vales, "descricaoTextBox").Text = "Cesta";
				Apoio.ComDialogos(() => Apoio.Campo<Button>(vales, "valoresButton").PerformClick(), dialogo =>
				{
					// Values are added out of order, July before January, and the grid is expected
					// to list them by start month.
					foreach (string[] valor in new[] { new[] { "07/2025", "35" }, new[] { "01/2025", "30" } })
					{
						Apoio.Campo<DataTextBox>(dialogo, "inicioTextBox").Text = valor[0];
						Apoio.Campo<WKValorTextBox>(dialogo, "valorTextBox").Valor = decimal.Parse(valor[1]);
						Apoio.Campo<Button>(dialogo, "adicionarButton").PerformClick();
					}
					Assert.Equal(new[] { "01/2025", "07/2025" }, Apoio.Grade(dialogo, "valoresGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
					((Button)dialogo.Controls.Find("okButton", false)[0]).PerformClick();
				});
				// The Valores dialog's OK put plan VA into the grid; selecting it lets Acréscimos
				// work on that plan.
				Apoio.Seleciona(vales, "planosGrid", r => ((AlimentacaoPlano)r).Codigo == "VA");
				Apoio.ComDialogos(() => Apoio.Campo<Button>(vales, "acrescimosButton").PerformClick(), dialogo =>
				{
					Control acrescimos = Apoio.Campo<Control>(dialogo, "acrescimosUserControl");
					Acrescimo(acrescimos, false, "02:00", 2);
					// Both calls use id 2, the event for the addition and the situation for the
					// deduction, with limits "02:00" and "08:00".
					Acrescimo(acrescimos, true, "08:00", 2);
					((Button)dialogo.Controls.Find("okButton", false)[0]).PerformClick();
				});
				// From the third column on, the VA row shows "Sim", "Sim" and its latest start
				// month, 07/2025.
				Assert.Equal(new[] { "Sim", "Sim", "a partir de 07/2025" }, Apoio.Grade(vales, "planosGrid").Rows[0].Cells.Cast<DataGridViewCell>().Skip(2).Select(c => c.Value));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Apoio.Programa(global::FPBeneficio.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				AlimentacaoPlano plano = ((BeneficioAlimentacao)Apoio.Registros<Beneficio>(janela).Single(b => b.Descricao == "Vale alimentação")).GetPlanos().Single();
				// Values read back in start month order, 01/2025 at 30 and then 07/2025 at 35,
				// whatever order they were typed in.
				Assert.Equal(new object[] { "01/2025", 30m, "07/2025", 35m }, plano.GetValores().SelectMany(v => new object[] { v.Inicio.ToString(), v.ValorVale }));
				AlimentacaoAcrescimo[] acrescimos = plano.GetAcrescimos();
				// The addition comes back as HoraExtra and the deduction as Desconto, in the order
				// they were added.
				Assert.Equal(new[] { "HoraExtra", "Desconto" }, acrescimos.Select(a => a.Tipo.ToString()));
				// The addition: value 1, limit 2.0 from "02:00", every day, discounted, and
				// GetSituacoes giving 2.
				Assert.Equal(new object[] { 1m, 2.0, TipoDiasAcrescimo.Todos, true, (ushort)2 },
					new object[] { acrescimos[0].Valor, acrescimos[0].Limite, acrescimos[0].TipoDiasAcrescimo, acrescimos[0].AplicarDesconto, acrescimos[0].GetSituacoes().Single() });
				// The deduction: value -1, limit 8.0 from "08:00", no days, and not discounted.
				Assert.Equal(new object[] { -1m, 8.0, TipoDiasAcrescimo.Nenhum, false }, new object[] { acrescimos[1].Valor, acrescimos[1].Limite, acrescimos[1].TipoDiasAcrescimo, acrescimos[1].AplicarDesconto });
			});
		}

		/// <summary>
		/// A voucher whose second plan has an addition by the voucher's value but no value is
		/// refused on OK, even when the first plan has its values.
		/// </summary>
		[Fact]
		public void SegundoPlanoComAcrescimoSemValorERecusado()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPBeneficio.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Control vales = Novo(janela, "Vale alimentação", TipoBeneficio.ValeAlimentacao, 4, "alimentacaoUserControl");
				// Each pass types a code and description and confirms an Acréscimos dialog, which
				// yields plans VA and VB, each with an addition by the voucher's value.
				foreach (string codigo in new[] { "VA", "VB" })
				{
					Apoio.Campo<TextBox>(vales, "codigoTextBox").Text = codigo;
					Apoio.Campo<TextBox>(vales, "descricaoTextBox").Text = "Cesta " + codigo;
					Apoio.ComDialogos(() => Apoio.Campo<Button>(vales, "acrescimosButton").PerformClick(), dialogo =>
					{
						Acrescimo(Apoio.Campo<Control>(dialogo, "acrescimosUserControl"), false, "02:00", 2);
						((Button)dialogo.Controls.Find("okButton", false)[0]).PerformClick();
					});
				}
				Apoio.Seleciona(vales, "planosGrid", r => ((AlimentacaoPlano)r).Codigo == "VA");
				// Only VA gets a value (30 from 01/2025); VB is left with none.
				Apoio.ComDialogos(() => Apoio.Campo<Button>(vales, "valoresButton").PerformClick(), dialogo =>
				{
					Apoio.Campo<DataTextBox>(dialogo, "inicioTextBox").Text = "01/2025";
					Apoio.Campo<WKValorTextBox>(dialogo, "valorTextBox").Valor = 30;
					Apoio.Campo<Button>(dialogo, "adicionarButton").PerformClick();
					((Button)dialogo.Controls.Find("okButton", false)[0]).PerformClick();
				});
				Assert.Equal(2, Apoio.Grade(vales, "planosGrid").Rows.Count);
				// OK refuses the benefit and names the plan without a value by its description,
				// 'Cesta VB'.
				Assert.Equal(new[] { "Para cálculo de acréscimo/dedução de vales do plano 'Cesta VB', deve-se informar o valor do vale." }, Apoio.ClicaOk(janela));
			});
		}

		/// <summary>
		/// Job: a private pension's plans: a fixed value, and a percentage over the base salary
		/// that takes the schedule of hourly employees; a percentage without base is refused.
		/// </summary>
		[Fact]
		public void PrevidenciaComValorOuPercentual()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPBeneficio.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Control previdencia = Novo(janela, "Previdência", TipoBeneficio.PrevidenciaPrivada, 5, "previdenciaPrivadaUserControl");
				// One value box serves both plans: first the fixed 150, then 5 once TipoValor is
				// switched to Percentual.
				WKValorTextBox valor = Apoio.Campo<WKValorTextBox>(previdencia, "valorTextBox");
				Apoio.Campo<TextBox>(previdencia, "codigoTextBox").Text = "F";
				Apoio.Campo<TextBox>(previdencia, "descricaoTextBox").Text = "Fixo";
				valor.Valor = 150;
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(previdencia, "adicionarButton")));
				Apoio.Campo<TextBox>(previdencia, "codigoTextBox").Text = "P";
				Apoio.Campo<TextBox>(previdencia, "descricaoTextBox").Text = "Percentual";
				valor.TipoValor = TipoValor.Percentual;
				valor.Valor = 5;
				// A percentage without a base is refused; the retry below adds P after the base is
				// set, without retyping the code or description.
				Assert.Equal(new[] { "Campo 'Base' deve ser informado." }, Apoio.Clica(Apoio.Campo<Button>(previdencia, "adicionarButton")));
				TipoBaseEventoComboBox bases = Apoio.Campo<TipoBaseEventoComboBox>(previdencia, "tipoBaseEventoComboBox");
				CheckBox horista = Apoio.Campo<CheckBox>(previdencia, "considerarHoristaCheckBox");
				// The hourly check box stays disabled until a base is chosen, and choosing
				// Salario_Base enables it.
				Assert.False(horista.Enabled);
				bases.TipoBaseEventoSelecionado = TipoBaseEvento.Salario_Base;
				Assert.True(horista.Enabled);
				horista.Checked = true;
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(previdencia, "adicionarButton")));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Apoio.Programa(global::FPBeneficio.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				PrevidenciaPrivadaPlano[] planos = ((BeneficioPrevidenciaPrivada)Apoio.Registros<Beneficio>(janela).Single(b => b.Descricao == "Previdência")).GetPlanos();
				// Five values per plan, in order: F is fixed 150 with no base and no hourly, and P
				// is 5 percent of the base salary with hourly.
				Assert.Equal(new object[] { "F", 150m, TipoValor.Fixo, TipoBaseEvento.Nenhum, false, "P", 5m, TipoValor.Percentual, TipoBaseEvento.Salario_Base, true },
					planos.SelectMany(p => new object[] { p.Codigo, p.Valor, p.TipoValor, p.TipoBaseEvento, p.ConsiderarHorista }));
			});
		}
	}
}
