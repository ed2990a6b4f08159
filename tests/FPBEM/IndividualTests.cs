/*
 * Tests of the individual agreements window. Each test starts from a fresh data copy, opens the
 * sample company, and fills the form through the Tela helpers by typing or by choosing combo
 * items. One test saves an agreement and then starts the program again to read it back from the
 * file. The other test checks the messages OK returns when it refuses to save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.FPBEM
{
	public class IndividualTests
	{
		/// <summary>
		/// An individual reduction: the fixed 50% sets the percentage, the days give the end
		/// (agreement + days + additional - 1), the bank data is kept; all is read back after a restart.
		/// </summary>
		[Fact]
		public void GravaEReleAcordoIndividual()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Tela.AbreEmpresa(janela);
				Assert.Equal(new uint[] { 1 }, Tela.Acordos(janela).Select(b => b.Id));
				Tela.Digita(janela, "funcionarioTextBox", "2");
				Tela.Digita(janela, "comunicacaoDataTextBox", "01/06/2026");
				Tela.Digita(janela, "acordoDataTextBox", "03/06/2026");
				Tela.Escolhe(janela, "tipoAdesaoBEMComboBox", TipoAdesao.Reducao);
				Tela.Escolhe(janela, "tipoReducaoBEMComboBox", TipoReducao.Reducao50);
				// Choosing the fixed 50% reduction fills the percentage box by itself.
				Assert.Equal(50m, Tela.Campo<WK.Windows.Forms.WKValorTextBox>(janela, "reducaoTextBox").Valor);
				Tela.Digita(janela, "escalaTextBox", "2");
				Tela.Digita(janela, "diasTextBox", "30");
				// The agreement of 03/06/2026 counts as day 1, so day 30 falls on 02/07/2026. No
				// additional days are typed here.
				Assert.Equal(new DateTime(2026, 7, 2), Tela.Campo<WK.Windows.Forms.DataTextBox>(janela, "terminoDataTextBox").Data);
				Tela.Escolhe(janela, "tipoContaBancariaComboBox", TipoContaBancaria.ContaCorrente);
				Tela.Digita(janela, "portadoresTextBox", "341");
				Tela.Digita(janela, "agenciaTextBox", "0789");
				Tela.Digita(janela, "contaTextBox", "4455");
				Tela.Digita(janela, "contaDVTextBox", "1");
				Assert.Empty(Tela.Ok(janela));
			});
			Apoio.Programa(Tela.Main, janela =>
			{
				Tela.AbreEmpresa(janela);
				BEM bem = Tela.Acordos(janela).Single(b => b.IdFuncionario == 2);
				Assert.Equal(new object[] { TipoAdesao.Reducao, TipoReducao.Reducao50, 50m, (ushort)2, (ushort)30, new DateTime(2026, 6, 3), new DateTime(2026, 7, 2) },
					new object[] { bem.TipoAdesao, bem.TipoReducao, bem.Reducao, bem.IdEscala, bem.Dias, bem.DataAcordo, bem.DataTermino });
				// The bank typed as 341 is read back as bank code 2. The agency keeps its leading
				// zero, and the account joins its digit as "4455-1".
				Assert.Equal(new object[] { TipoContaBancaria.ContaCorrente, 2u, "0789", "4455-1" },
					new object[] { bem.DadosBancarios.TipoContaBancaria, bem.DadosBancarios.CodigoBanco, bem.DadosBancarios.CodigoAgencia, bem.DadosBancarios.ContaFormatada });
			});
		}
	
		/// <summary>
		/// The validators and the checks of OK: an agreement date before the communication plus two
		/// days, and an agreement over another one of the employee, are refused.
		/// </summary>
		[Fact]
		public void RecusaDataDeAcordoEAcordoSobreOutro()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Tela.AbreEmpresa(janela);
				Tela.Digita(janela, "funcionarioTextBox", "4");
				Tela.Digita(janela, "comunicacaoDataTextBox", "01/04/2026");
				Tela.Digita(janela, "acordoDataTextBox", "02/04/2026");
				Tela.Escolhe(janela, "tipoAdesaoBEMComboBox", TipoAdesao.Reducao);
				Tela.Escolhe(janela, "tipoReducaoBEMComboBox", TipoReducao.Reducao70);
				Tela.Digita(janela, "escalaTextBox", "2");
				Tela.Digita(janela, "diasTextBox", "20");
				// The earliest agreement date is the communication date plus two days, 01/04/2026
				// + 2 = 03/04/2026, so 02/04/2026 is refused.
				Assert.Contains("Campo 'Data Acordo' deve ser igual ou posterior a '03/04/2026'.", Tela.Ok(janela));
				Tela.Digita(janela, "acordoDataTextBox", "06/04/2026");
				// The employee's existing agreement runs from 04/03/2026 for 60 days, to
				// 02/05/2026, so an agreement on 06/04/2026 falls inside it.
				Assert.Contains("O empregado já possui um acordo de 'Redução de jornada e salário' no período de 04/03/2026 à 02/05/2026.", Tela.Ok(janela));
				// Both refusals saved nothing, so only the sample agreement is left.
				Assert.Single(Tela.Gravados());
			});
		}
	}
}
