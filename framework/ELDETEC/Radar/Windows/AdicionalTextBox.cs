using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of the additions (adicionais) of a pay item: F4 picks one; BotaoEstendido is
	/// there for the caller to pick several. The list holds the additions of TipoAdicional.
	/// </summary>
	public class AdicionalTextBox : F4TextBox
	{
		private readonly Button botaoEstendido = new Button();

		public AdicionalTextBox()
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

		/// <summary>The button that opens the caller's choice of several additions.</summary>
		public Button BotaoEstendido
		{
			get { return botaoEstendido; }
		}

		/// <summary>The kind of addition of the pay item's rule; NaoAplica lists every addition.</summary>
		public TipoAdicional TipoAdicional { get; set; }

		/// <summary>The ids kept are the additions' standard ids (IdPadrao) instead of their own.</summary>
		public bool UtilizarIdPadrao { get; set; }

		public AdicionalBiz AdicionalBiz
		{
			get { return new AdicionalBiz(RadarInstance.EmpresaAtual); }
		}

		/// <summary>The id of the first addition chosen (0: none).</summary>
		public ushort IdAdicional
		{
			get { return RegistroSelecionado == null ? (ushort)0 : ((Adicional)RegistroSelecionado).Id; }
			set { SetIdsSelecionados(value == 0 ? new ushort[0] : new[] { value }); }
		}

		/// <summary>The additions shown; null clears the box.</summary>
		public ArrayList ObjetosSelecionados
		{
			get { return new ArrayList(Selecionados.ToArray()); }
			set { SetSelecionados(value == null ? null : value.Cast<object>().Where(a => a != null)); }
		}

		protected override string DescricaoSelecao
		{
			get { return "Adicionais"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			if (!RadarInstance.TemEmpresaAberta)
				return new Adicional[0];
			return AdicionalBiz.Busca().Where(a => TipoAdicional == TipoAdicional.NaoAplica || a.TipoAdicional == TipoAdicional).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Adicional)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Adicional)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return UtilizarIdPadrao ? ((Adicional)registro).IdPadrao : ((Adicional)registro).Id;
		}
	}
}
