/*
 * A panel for the VR Serviços report's filter that holds the transport pass calculation box and
 * the employee order combo. GRBServicosFiltro carries only the order, so the window must read
 * CalculoValeTransporte on its own. ControleValido shows the message and focuses the calculation
 * box when no calculation is chosen.
 */
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The filter of the VR Serviços (GRB) report: the transport pass calculation and the order of the employees.</summary>
	public class SelecaoGRBServicosUserControl : UserControl
	{
		private readonly Label descricaoCalculoLabel = new Label { Name = "descricaoCalculoLabel", Location = new Point(206, 12), Size = new Size(190, 13) };
		private readonly CalculoValeTransporteTextBox calculoTextBox = new CalculoValeTransporteTextBox { Name = "calculoTextBox", Location = new Point(110, 8), Size = new Size(88, 20), GeneroMasculino = true };
		private readonly TipoOrdenacaoFuncionarioComboBox ordenacaoComboBox = new TipoOrdenacaoFuncionarioComboBox { Name = "ordenacaoComboBox", Location = new Point(110, 36), Size = new Size(180, 21), DropDownStyle = ComboBoxStyle.DropDownList };

		public SelecaoGRBServicosUserControl()
		{
			Size = new Size(400, 70);
			calculoTextBox.DescricaoLabel = descricaoCalculoLabel;
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Cálculo:", Location = new Point(8, 12), AutoSize = true }, calculoTextBox, descricaoCalculoLabel,
				new Label { Text = "Ordenar por:", Location = new Point(8, 40), AutoSize = true }, ordenacaoComboBox
			});
		}

		/// <summary>The calculation chosen, or null.</summary>
		public CalculoValeTransporte CalculoValeTransporte
		{
			get { return calculoTextBox.CalculoValeTransporteSelecionado; }
		}

		/// <summary>The filter of the panel (the calculation and employees are set by the window).</summary>
		public RelatorioGRBServicosFiltro GRBServicosFiltro
		{
			get { return new RelatorioGRBServicosFiltro { TipoOrdenacaoFuncionario = ordenacaoComboBox.TipoOrdenacaoFuncionarioSelecionado }; }
		}

		public void InicializaControles(RelatorioGRBServicosFiltro filtro)
		{
			// The calculation is restored from the filter's id; GRBServicosFiltro doesn't set that
			// id, so it must already be in the filter passed here.
			calculoTextBox.IdRegistroSelecionado = filtro.IdCalculoValeTransporte;
			ordenacaoComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.TipoOrdenacaoFuncionario;
		}

		/// <summary>What is wrong with the filter (empty: nothing).</summary>
		public string BuscaMensagemErro()
		{
			return CalculoValeTransporte == null ? "O cálculo de vale-transporte deve ser informado." : string.Empty;
		}

		/// <summary>
		/// Returns true at once when there is no message; otherwise it warns in a box owned by this
		/// panel and moves focus to the calculation box, the only field checked.
		/// </summary>
		public bool ControleValido()
		{
			string mensagem = BuscaMensagemErro();
			if (mensagem.Length == 0)
				return true;
			MessageBox.Show(this, mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			calculoTextBox.Focus();
			return false;
		}
	}
}
