using System;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.DFCargo
{
	public class FormularioTests
	{
		/// <summary>
		/// A CBO code that cbo.xml does not hold is refused by the form's required CBO check, and the
		/// cargo keeps its CBO.
		/// </summary>
		[Fact]
		public void CBODesconhecidoRecusado()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => r is Cargo && ((Cargo)r).Descricao == "Auxiliar de escritório");
				Apoio.Digita(janela, "codigoCBOTextBox", "411025210510");
				Assert.Equal(new[] { "Campo \"Código CBO\" deve ser informado." }, Apoio.ClicaOk(janela));
				Assert.False(janela.IsDisposed);
				Assert.Equal("411005", Apoio.Registros<Cargo>(janela).Single(c => c.Id == 2).CodigoCBO);
			});
		}

		/// <summary>
		/// An existing cargo opened by typing its code in Inclusão is not its own child: its new
		/// classification is saved.
		/// </summary>
		[Fact]
		public void CargoAbertoPeloCodigoMudaClassificacao()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "codigoTextBox", "3");
				Assert.Equal("Assistente administrativo", Apoio.Campo<TextBox>(janela, "descricaoTextBox").Text);
				Apoio.Digita(janela, "classificacaoTextBox", "01.03");
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal("01.03", new ELDETEC.Radar.Biz.CargoBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual).Busca().Single(c => c.Id == 3).Classificacao);
			});
		}

		/// <summary>
		/// Recortar, Copiar and Colar of the tool bar, clicked with the mouse, act on the field that
		/// was active in the window.
		/// </summary>
		[Fact]
		public void BarraRecortaCopiaECola()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				RadarToolBar barra = Apoio.Campo<RadarToolBar>(janela, "radarToolBar");
				TextBox descricao = Apoio.Campo<TextBox>(janela, "descricaoTextBox");
				descricao.Focus();
				descricao.Text = "Risco";
				descricao.SelectAll();
				Clica(barra, "copiarToolBarButton");
				descricao.Select(0, 2);
				Clica(barra, "recortarToolBarButton");
				descricao.Select(descricao.Text.Length, 0);
				Clica(barra, "colarToolBarButton");
				Assert.Equal("scoRi", descricao.Text);
			});
		}

		/// <summary>
		/// A click of the mouse on the button of the bar, pressed and released over it, once the
		/// program has been idle (and so has enabled the buttons).
		/// </summary>
		private static void Clica(ToolBar barra, string botao)
		{
			Application.RaiseIdle(EventArgs.Empty);
			Rectangle r = Apoio.Campo<ToolBarButton>(barra, botao).Rectangle;
			IntPtr ponto = (IntPtr)(((r.Top + r.Height / 2) << 16) | (r.Left + r.Width / 2));
			MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
			wndProc.Invoke(barra, new object[] { Message.Create(barra.Handle, 0x201, (IntPtr)1, ponto) });
			wndProc.Invoke(barra, new object[] { Message.Create(barra.Handle, 0x202, IntPtr.Zero, ponto) });
			Apoio.Processa();
		}
	}
}
