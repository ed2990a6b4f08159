/*
 * Dialog with OK and Cancelar buttons around InfosIntegracaoUserControl: SetInfos passes a
 * Financeiro into the control, and GetInfos reads its list of integration infos back.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;

namespace FPFinanc
{
	public partial class InfoIntegracaoForm : WK.Windows.Forms.BaseForm
	{
		public InfoIntegracaoForm()
		{
			InitializeComponent();
		}

		public List<Financeiro.InfoIntegracao> GetInfos()
		{
			return this.infosIntegracaoUserControl.GetInfosIntegracao();
		}

		public void SetInfos(Financeiro financeiro)
		{
			this.infosIntegracaoUserControl.SetInfosIntegracao(financeiro);
		}
	}
}
