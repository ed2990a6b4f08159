using System.Collections;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of the Vínculos of the open company (codes separated by commas); BotaoEstendido is
	/// there for the caller to pick several in a list.
	/// </summary>
	public class VinculoTextBox : F4TextBox
	{
		private readonly Button botaoEstendido = new Button();

		public VinculoTextBox()
		{
			SelecaoMultipla = true;
			TemBotaoF4 = false;
			botaoEstendido.Text = "...";
			botaoEstendido.Width = 20;
			botaoEstendido.Dock = DockStyle.Right;
			botaoEstendido.Cursor = Cursors.Default;
			botaoEstendido.TabStop = false;
			Controls.Add(botaoEstendido);
		}

		/// <summary>The button that opens the caller's choice of several Vínculos.</summary>
		public Button BotaoEstendido
		{
			get { return botaoEstendido; }
		}

		public VinculoBiz VinculoBiz
		{
			get { return new VinculoBiz(RadarInstance.EmpresaAtual); }
		}

		/// <summary>The Vínculos shown; null clears the box.</summary>
		public ArrayList ObjetosSelecionados
		{
			get { return new ArrayList(Selecionados.ToArray()); }
			set { SetSelecionados(value == null ? null : value.Cast<object>().Where(v => v != null)); }
		}

		protected override string DescricaoSelecao
		{
			get { return "Vínculos"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			if (!RadarInstance.TemEmpresaAberta)
				return new Vinculo[0];
			return VinculoBiz.Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Vinculo)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Vinculo)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Vinculo)registro).Id;
		}
	}
}
