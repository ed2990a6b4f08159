using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using WK;

namespace ELDETEC.Radar.Windows
{
	/// <summary>Lists the open company's notices of due dates: e-mail, what falls due and how many days before.</summary>
	public class ComunicacaoVencimentoUserControl : UserControl
	{
		private readonly ListView lista = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };

		public ComunicacaoVencimentoUserControl()
		{
			lista.Columns.Add("E-mail", 220);
			lista.Columns.Add("Vencimento", 160);
			lista.Columns.Add("Opção", 120);
			lista.Columns.Add("Dias", 50);
			Controls.Add(lista);
		}

		/// <summary>Lists the notices of the company again.</summary>
		public void Carrega(AbreEmpresaResult empresa)
		{
			lista.Items.Clear();
			foreach (ComunicacaoVencimento comunicacao in new ComunicacaoVencimentosBiz(empresa).Busca())
				lista.Items.Add(new ListViewItem(new[] { comunicacao.Email, comunicacao.TipoVencimento.GetDescricao(),
					comunicacao.TipoOpcaoVencimentos.GetDescricao(), comunicacao.Dias.ToString() }));
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (!DesignMode && RadarInstance.TemEmpresaAberta)
				Carrega(RadarInstance.EmpresaAtual);
		}
	}
}
