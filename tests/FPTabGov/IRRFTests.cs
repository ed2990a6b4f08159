/*
 * Tests the IRRF table, the control the FPTabGov window shows first. The test reads a 05/2025
 * table's brackets and DARF due day, then includes a new table. OK is clicked twice: first without
 * an IR bracket, then with one, and IRRFDataService shows what was saved each time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using Xunit;

namespace Tests.FPTabGov
{
	public class IRRFTests
	{
		/// <summary>
		/// The table of 05/2025 picked in the tree shows its IR brackets and DARF due day; a new
		/// table is refused by OK while it has no IR bracket, and saved once it has one.
		/// </summary>
		[Fact]
		public void MostraIncluiERecusaSemFaixa()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTabGov.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				var irrf = Tela.Controle(janela);
				// The brackets live in an inner user control, so its fields and grids are looked
				// up there and not on irrf.
				var ir = Apoio.Campo<UserControl>(irrf, "aliquotasIRUserControl");
				Tela.Escolhe(irrf, "competenciasIRRFTreeView", "05/2025");
				Assert.Equal(new[] { "Até 2.428,80", "De 2.428,81 até 2.826,65", "De 2.826,66 até 3.751,05", "De 3.751,06 até 4.664,68", "De 4.664,69 em diante" },
					Tela.Coluna(ir, "salariosBaseIRRFGrid", 0));
				// The first bracket's rate column reads "Isento".
				Assert.Equal("Isento", Tela.Coluna(ir, "salariosBaseIRRFGrid", 1)[0]);
				Assert.True(Apoio.Campo<RadioButton>(irrf, "rdoSegDecendio").Checked);

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Tela.Digita(irrf, "competenciaIRRFTextBox", "01/2026", "quotaDependentesIRRFTextBox", "189,59", "aposentadoria65IRRFTextBox", "1.903,98",
					"recolhimentoMinimoValorTextBox", "10,00", "recolhimentoMinimo13ValorTextBox", "10,00");
				// The third decendio is saved as DecendioVencimento 3.
				Apoio.Campo<RadioButton>(irrf, "rdoTerDecendio").Checked = true;
				Apoio.Campo<RadioButton>(irrf, "postergarRadioButton").Checked = true;
				// OK shows no message, yet the count stays at 2: the table is not saved while it
				// has no IR bracket.
				Assert.Empty(Tela.Clica(irrf, "okIRRFButton"));
				Assert.Equal(2, IRRFDataService.Instance.Busca().Length);

				Tela.Digita(ir, "valorLimiteIRRFTextBox", "2.500,00", "aliquotaIRRFTextBox", "0,00");
				Assert.Empty(Tela.Clica(ir, "adicionarIRRFButton"));
				Assert.Empty(Tela.Clica(irrf, "okIRRFButton"));
				// Id 3 is the new table, next after the sample's two.
				IRRF nova = IRRFDataService.Instance.Busca().Single(t => t.Id == 3);
				Assert.Equal(new DateTime(2026, 1, 1), nova.Vigencia);
				Assert.Equal(new[] { 189.59m, 1903.98m, 10m }, new[] { nova.DeducaoDependente, nova.DeducaoAposentado65anos, nova.DescontoMinimo13 });
				Assert.Equal(3, nova.DecendioVencimento);
				Assert.False(nova.AnteciparVencimento);
				Assert.Equal(2500m, nova.AliquotasIR.GetAliquotas().Single().ValorLimite);
			});
		}
	}
}
