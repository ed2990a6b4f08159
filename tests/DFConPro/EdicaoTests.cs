using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFConPro
{
	public class EdicaoTests
	{
		/// <summary>
		/// Incluir, OK, Limpar, Recortar, Copiar and Colar: a new council typed (its sigla pasted
		/// from the description) is saved, shown in the list and read back after a restart.
		/// </summary>
		[Fact]
		public void IncluiEReleConselho()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFConPro.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Conselho)r).Codigo == 1);
				Assert.Equal("CRC", Tela.Texto(janela, "siglaTextBox"));
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.Equal("3", Tela.Texto(janela, "codigoTextBox"));
				Assert.Equal("", Tela.Texto(janela, "siglaTextBox"));

				TextBox descricao = Apoio.Campo<TextBox>(janela, "descricaoTextBox"), sigla = Apoio.Campo<TextBox>(janela, "siglaTextBox");
				descricao.Text = "XYZ Conselho Federal de Psicologia";
				descricao.Focus();
				descricao.Select(0, 4);
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				descricao.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				sigla.Focus();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("Conselho Federal de Psicologia", sigla.Text);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", sigla.Text);

				Assert.Empty(Tela.Inclui(janela, "3", "Conselho Federal de Psicologia", "CFP"));
				Assert.Equal(new[] { "1", "2", "3" }, Tela.Codigos(janela));
			});
			Apoio.Programa(global::DFConPro.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Conselho conselho = Apoio.Registros<Conselho>(janela).Single(c => c.Codigo == 3);
				Assert.Equal("Conselho Federal de Psicologia", conselho.Descricao);
				Assert.Equal("CFP", conselho.Sigla);
			});
		}

		/// <summary>
		/// Job: typing the code of a stored council in Código switches the form to editing it (an
		/// unknown code leaves the inclusion as it is), and OK saves the change over the listed one.
		/// </summary>
		[Fact]
		public void CodigoExistenteEditaConselho()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFConPro.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "codigoTextBox", "9");
				Assert.True(((ELDETEC.Radar.Windows.RadarDataForm)janela).Editor.EmInclusao);
				Apoio.Digita(janela, "codigoTextBox", "2");
				Assert.False(((ELDETEC.Radar.Windows.RadarDataForm)janela).Editor.EmInclusao);
				Assert.Equal("Conselho Regional de Engenharia e Agronomia", Tela.Texto(janela, "descricaoTextBox"));
				Assert.Equal("2", Tela.Texto(janela, "novoCodigoTextBox"));
				Assert.False(Apoio.Campo<TextBox>(janela, "codigoTextBox").Enabled);
				Assert.True(Apoio.Campo<TextBox>(janela, "novoCodigoTextBox").Enabled);

				// Saved, the council replaces the listed one.
				Apoio.Digita(janela, "siglaTextBox", "CONFEA");
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { "1", "2" }, Tela.Codigos(janela));
				Assert.Equal("CONFEA", Apoio.Grade(janela, "wkGrid").Rows[1].Cells[2].Value);
			});
		}

		/// <summary>
		/// Job: Novo Código refuses an empty, zero, too large or used code, lets the same code
		/// pass, and renames the council to a free one, which the list and a restart show.
		/// </summary>
		[Fact]
		public void NovoCodigoRenomeiaConselho()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFConPro.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Conselho)r).Codigo == 2);
				TextBox novo = Apoio.Campo<TextBox>(janela, "novoCodigoTextBox");
				foreach (var caso in new[] { new[] { "", "É necessário informar um código." }, new[] { "0", "O código não pode ser 0(zero)." },
					new[] { "70000", "O código possui um valor que excede o tamanho permitido." }, new[] { "1", "Este código já existe." } })
				{
					novo.Text = caso[0];
					Assert.Equal(new[] { caso[1] }, Apoio.ClicaOk(janela));
				}
				novo.Text = "2";
				Assert.Empty(Apoio.ClicaOk(janela));

				// Clicked, as the user does: the list takes the focus before the row is chosen.
				Apoio.Grade(janela, "wkGrid").Focus();
				Apoio.Seleciona(janela, "wkGrid", r => ((Conselho)r).Codigo == 2);
				novo.Text = "7";
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { "1", "7" }, Tela.Codigos(janela));
				Assert.Equal("2", Tela.Texto(janela, "codigoTextBox"));
			});
			Apoio.Programa(global::DFConPro.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal("CREA", Apoio.Registros<Conselho>(janela).Single(c => c.Codigo == 7).Sigla);
			});
		}

		/// <summary>
		/// Job: the validators of Código, Descrição and Sigla refuse an empty or zero code, a code
		/// over 65535 and an empty description or sigla; nothing is saved.
		/// </summary>
		[Fact]
		public void ValidadoresRecusamEntradas()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFConPro.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "É necessário informar um código" }, Tela.Inclui(janela, "", "Conselho", "C"));
				Assert.Equal(new[] { "O código possui um valor que excede o tamanho permitido" }, Tela.Inclui(janela, "70000", "Conselho", "C"));
				Assert.Equal(new[] { "O código não pode ser 0(zero)" }, Tela.Inclui(janela, "0", "Conselho", "C"));
				Assert.Equal(new[] { "É necessário informar uma descrição" }, Tela.Inclui(janela, "5", "", "C"));
				Assert.Equal(new[] { "É necessário informar uma sigla" }, Tela.Inclui(janela, "5", "Conselho", ""));
				Assert.Equal(2, Apoio.Registros<Conselho>(janela).Length);
			});
		}
	}
}
