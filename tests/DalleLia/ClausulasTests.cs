using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.DalleLia
{
	public class ClausulasTests
	{
		private static ConvencaoColetiva Convencao2024()
		{
			using (SindicatoBiz biz = new SindicatoBiz(RadarInstance.AbreEmpresa("0001")))
				return ((SindicatoEmpregados)biz.Le(1)).GetConvencaoColetiva(new DateTime(2024, 6, 1));
		}

		/// <summary>Opens Cláusulas... of the 2024 agreement of the union of employees and hands the window to roteiro.</summary>
		private static System.Collections.Generic.List<string> Clausulas(Form janela, Action<Form> roteiro)
		{
			Apoio.AbreEmpresa(janela);
			Apoio.Seleciona(janela, "wkGrid", r => ((SindicatoBase)r).Codigo == 1);
			UserControl convencoes = Apoio.Campo<UserControl>(janela, "sindicatoEmpregadosUserControl");
			Apoio.Seleciona(convencoes, "convencoesGrid", r => ((ConvencaoColetiva)r).InicioVigencia.Year == 2024);
			return Apoio.ComDialogos(() => Apoio.Campo<Button>(convencoes, "clausulasButton").PerformClick(), roteiro);
		}

		private static void Aba(Form form, string abas, string aba)
		{
			Apoio.Campo<TabControl>(form, "wkTabControl").SelectedTab = Apoio.Campo<TabPage>(form, "salariosTabPage");
			Apoio.Campo<TabControl>(form, abas).SelectedTab = Apoio.Campo<TabPage>(form, aba);
			Apoio.Processa();
		}

		/// <summary>
		/// Salários: an adjustment refused without its fields, then added; a second floor added;
		/// OK hands the agreement back and the union saved keeps the clauses.
		/// </summary>
		[Fact]
		public void ReajusteEPisoGravados()
		{
			Apoio.NovosDados();
			Apoio.Programa(() => global::DalleLia.EntryPoint.Main(new[] { "-MFP" }), janela =>
			{
				// The messages of the window's validators are answered by the dialog's watcher.
				System.Collections.Generic.List<string> mensagens = Clausulas(janela, form =>
				{
					Aba(form, "salariosWKTabControl", "reajustesTabPage");
					Apoio.Clica(form, "adicionarReajusteButton");
					Assert.Equal(0, Apoio.Grade(form, "reajustesGrid").Rows.Count);
					Apoio.Digita(form, "admitidosAteDataTextBox", "30/04/2024");
					Apoio.Campo<WKValorTextBox>(form, "reajusteValorTextBox").Valor = 5;
					Apoio.Digita(form, "sobreSalariosDataTextBox", "04/2024");
					Apoio.Digita(form, "dataReajusteDataTextBox", "01/05/2024");
					Apoio.Campo<ComboBox>(form, "motivoReajusteComboBox").SelectedItem = TipoMotivoReajuste.ConvencaoColetiva;
					Apoio.Clica(form, "adicionarReajusteButton");
					Assert.Equal(0, Apoio.Grade(form, "reajustesGrid").Rows.Count);
					Apoio.Digita(form, "dataEfeitoDataTextBox", "01/06/2024");
					Apoio.Clica(form, "adicionarReajusteButton");
					Assert.Equal(1, Apoio.Grade(form, "reajustesGrid").Rows.Count);

					Aba(form, "salariosWKTabControl", "pisosTabPage");
					Apoio.Campo<WKValorTextBox>(form, "pisoValorTextBox").Valor = 1900;
					Apoio.Clica(form, "adicionarPisoButton");
					Assert.Equal(2, Apoio.Grade(form, "pisoGrid").Rows.Count);
					Apoio.Clica(form, "okButton");
				});
				Assert.Equal(new[] { "Campo \"Admitidos até\" deve ser informado.", "O campo 'Data Efeito' deve ser informado." }, mensagens);
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			ConvencaoColetiva convencao = Convencao2024();
			ClausulaReajusteSalarial reajuste = convencao.GetClausulas<ClausulaReajusteSalarial>().Single();
			Assert.Equal(new object[] { 5m, TipoValor.Percentual, new DateTime(2024, 5, 1), new DateTime(2024, 6, 1), new DateTime(2024, 4, 30), TipoMotivoReajuste.ConvencaoColetiva },
				new object[] { reajuste.ValorReajuste, reajuste.TipoReajuste, reajuste.DataReajuste, reajuste.DataEfeito, reajuste.DataAdmissao, reajuste.MotivoReajuste });
			Assert.Equal(new[] { 1650m, 1900m }, convencao.GetClausulas<ClausulaPisoSalarial>().Select(p => p.ValorPiso));
		}

		/// <summary>Cancelar leaves the agreement as it was, the floor added in the window dropped.</summary>
		[Fact]
		public void CancelarDesfaz()
		{
			Apoio.NovosDados();
			Apoio.Programa(() => global::DalleLia.EntryPoint.Main(new[] { "-MFP" }), janela =>
			{
				Clausulas(janela, form =>
				{
					Aba(form, "salariosWKTabControl", "pisosTabPage");
					Apoio.Campo<WKValorTextBox>(form, "pisoValorTextBox").Valor = 1900;
					Assert.Empty(Apoio.Clica(form, "adicionarPisoButton"));
					Assert.Equal(2, Apoio.Grade(form, "pisoGrid").Rows.Count);
					Apoio.Clica(form, "cancelarButton");
				});
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Assert.Equal(new[] { 1650m }, Convencao2024().GetClausulas<ClausulaPisoSalarial>().Select(p => p.ValorPiso));
		}

		/// <summary>Without the permission of the collective agreements the lists are read-only and OK is off.</summary>
		[Fact]
		public void SemPermissaoSomenteConsulta()
		{
			string dados = Apoio.NovosDados();
			string usuarios = System.IO.Path.Combine(dados, "0001", "usuarios.xml");
			System.IO.File.WriteAllText(usuarios, System.IO.File.ReadAllText(usuarios).Replace("tipo=\"ConvencoesColetivas\"", "tipo=\"Nenhuma\""));
			Apoio.Programa(() => global::DalleLia.EntryPoint.Main(new[] { "-MFP" }), janela =>
			{
				Clausulas(janela, form =>
				{
					Assert.False(Apoio.Campo<Button>(form, "okButton").Enabled);
					Assert.False(Apoio.Campo<Button>(form, "adicionarPisoButton").Enabled);
					form.Close();
				});
			});
		}
	}
}
