using System.Drawing;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows.Helpers
{
	/// <summary>The label that tells the eSocial environment a window works in.</summary>
	public static class LabelTipoAmbienteHelper
	{
		/// <summary>
		/// "Ambiente: Produção" in black, or "Ambiente: Produção Restrita" in red, at the right end of the
		/// tool bar; the label joins the bar when it is not in it.
		/// </summary>
		public static void AtualizaLabelTipoAmbiente(ref Label label, ref RadarToolBar toolBar, UsuarioeSocial usuario)
		{
			if (label == null)
				label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleRight };
			bool producao = usuario == null || usuario.Ambiente == TipoIdentificacaoAmbiente.Producao;
			label.Text = producao ? "Ambiente: Produção" : "Ambiente: Produção Restrita";
			label.ForeColor = producao ? Color.Black : Color.Red;
			if (toolBar != null && label.Parent != toolBar)
				toolBar.Controls.Add(label);
		}
	}
}
