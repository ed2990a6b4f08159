using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace Tests.FPLancVT
{
	/// <summary>What the FPLancVT tests share: the hosted view (individual or collective), its lists and the voucher fields.</summary>
	internal static class Tela
	{
		public static void Main()
		{
			global::FPLancVT.EntryPoint.Main();
		}

		public static Control Controle(Form janela)
		{
			return janela.Controls.Find("lancamentoIndividualUserControl", true).Concat(janela.Controls.Find("lancamentoColetivoUserControl", true)).Single();
		}

		public static T Campo<T>(Form janela, string nome)
		{
			return Apoio.Campo<T>(Controle(janela), nome);
		}

		/// <summary>The voucher editor (ValeTransporteUserControl) of the view.</summary>
		public static global::FPLancVT.ValeTransporteUserControl Vales(Form janela)
		{
			return Campo<global::FPLancVT.ValeTransporteUserControl>(janela, "valeTransporteUserControl");
		}

		public static void Menu(Form janela, string item)
		{
			Apoio.Campo<MenuItem>(janela, item).PerformClick();
			Apoio.Processa();
		}

		/// <summary>Clicks the employee's row in the individual view's list.</summary>
		public static void Funcionario(Form janela, uint id)
		{
			Apoio.Seleciona(Controle(janela), "funcionarioGrid", r => ((FuncionarioSimplificado)r).Id == id);
		}

		/// <summary>The Ids of the collective entries the list shows.</summary>
		public static uint[] Coletivos(Form janela)
		{
			return Apoio.Grade(Controle(janela), "valeTransporteColetivoGrid").Rows.Cast<DataGridViewRow>()
				.Select(r => ((LancamentoValeTransporteColetivo)r.Tag).Id).ToArray();
		}

		/// <summary>"line start quantity" of each voucher the voucher list shows.</summary>
		public static string[] ValesMostrados(Form janela)
		{
			return Apoio.Grade(Vales(janela), "valesTransporteGrid").Rows.Cast<DataGridViewRow>().Select(r => Texto((ValeTransporte)r.Tag)).ToArray();
		}

		public static string Texto(ValeTransporte vale)
		{
			ValeTransporteFixo fixo = vale as ValeTransporteFixo;
			return string.Format("{0} {1:dd/MM/yyyy} {2}", vale.IdLinhaTransporte, vale.InicioVigencia,
				fixo != null ? fixo.QuantidadeFixo.ToString() : "V" + ((ValeTransporteVariavel)vale).QuantidadeSegunda);
		}

		/// <summary>Fills the voucher fields (fixed quantity, or Monday's with variavel) and clicks the button; returns the messages shown.</summary>
		public static List<string> Vale(Form janela, string linha, string inicio, string quantidade, string botao = "adicionarButton", bool variavel = false)
		{
			global::FPLancVT.ValeTransporteUserControl vales = Vales(janela);
			if (variavel)
				Apoio.Campo<RadioButton>(vales, "variavelRadioButton").Checked = true;
			Apoio.Digita(Apoio.Campo<TextBox>(vales, "linhaTransporteTextBox"), linha);
			Apoio.Digita(Apoio.Campo<TextBox>(vales, "inicioVigenciaTextBox"), inicio);
			Apoio.Campo<ComboBox>(vales, "tipoDeslocamentoComboBox").SelectedItem = TipoDeslocamento.IdaVolta;
			Apoio.Digita(Apoio.Campo<TextBox>(vales, variavel ? "segundaTextBox" : "fixoTextBox"), quantidade);
			return Apoio.Clica(Apoio.NaTela(Apoio.Campo<Button>(vales, botao)));
		}

		/// <summary>Clicks the view's OK (okButton or okColetivoButton); returns the messages shown.</summary>
		public static List<string> Ok(Form janela)
		{
			return Apoio.Clica(Apoio.NaTela((Button)janela.AcceptButton));
		}

		/// <summary>The entries saved in the data folder, read as the program reads them.</summary>
		public static LancamentoValeTransporte[] Gravados()
		{
			return new ELDETEC.Radar.Folha.Biz.LancamentoValeTransporteBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual).Busca();
		}
	}
}
