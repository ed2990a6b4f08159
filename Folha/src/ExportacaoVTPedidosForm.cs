/*
 * Dialog that builds a FiltroPedidosASTRANSP from the calculation, release date and folder in the
 * ASTRANSP panel plus the selected employees. It passes the filter to the virtual Gera along with
 * a wait form's progress handler, then lists the files written. The folder is read from the
 * registry under "VT" and saved back there after a successful write. Subclasses change the caption
 * through Titulo and the writer through Gera.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Folha.Relatorios;
using WK;
using WK.Remoting;
using WK.Windows.Forms;

namespace Folha
{
	/// <summary>
	/// Relatórios > Vales-Transporte > RIOCARD > Pedidos: the order of the chosen employees' cards from a
	/// transport-voucher calculation (FPCalcVT), with the release date and folder that ASTRANSP's panel
	/// asks (ExportacaoVTPedidos writes it). The folder is remembered as RIOCARD's users' one ("VT").
	/// </summary>
	public class ExportacaoVTPedidosForm : BaseForm
	{
		private ExportacaoVTPedidosASTRANSPUserControl pedidosUserControl;
		private Label empregadosLabel;
		private SelecaoFuncionariosControl selecaoFuncionariosControl;
		private WKButton okButton;
		private WKButton cancelarButton;

		public ExportacaoVTPedidosForm()
		{
			InitializeComponent();
			Text = Titulo;
			// Preloads the folder that the last successful export under the "VT" key stored.
			pedidosUserControl.Caminho = ContextoDocumentosGoverno.BuscaLocalValidadorRegistry(RadarInstance.EmpresaAtual, "VT");
			selecaoFuncionariosControl.Seleciona((FuncionarioFiltro)null, true);
		}

		public override bool DeveFecharComEscape
		{
			get { return true; }
		}

		protected virtual string Titulo
		{
			get { return "RIOCARD - Pedidos"; }
		}

		/// <summary>Writes the order; the files written.</summary>
		protected virtual string[] Gera(ExportacaoVTPedidos exportacao, FiltroPedidosASTRANSP filtro, RemoteEventHandler progresso)
		{
			return exportacao.GeraPedidosRioCard(filtro, progresso);
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			if (selecaoFuncionariosControl.Selecionados.Length == 0)
			{
				MessageBox(string.Format("Nenhum {0} foi selecionado", Funcionario.DescricaoTela), MessageBoxIcon.Exclamation);
				selecaoFuncionariosControl.Focus();
				return;
			}
			// When ControlesValidos is false this method returns without any message of its own,
			// so any explanation to the user has to come from the panel.
			if (!pedidosUserControl.ControlesValidos)
				return;
			FiltroPedidosASTRANSP filtro = new FiltroPedidosASTRANSP
			{
				IdCalculo = pedidosUserControl.IdCalculo,
				DataLiberacao = pedidosUserControl.DataLiberacao,
				Caminho = pedidosUserControl.Caminho.Trim(),
				IdsFuncionarios = selecaoFuncionariosControl.Selecionados
			};
			string[] arquivos;
			// The wait form is owned by this form, and its remote event handler is the progress
			// callback that Gera forwards to the export.
			WaitForm waitForm = new WaitForm(this, 1);
			try
			{
				arquivos = Gera(new ExportacaoVTPedidos(RadarInstance.EmpresaAtual), filtro, waitForm.GetRemoteEventHandler());
				// The folder is saved only after Gera returns, so an export that throws leaves the
				// remembered folder unchanged.
				ContextoDocumentosGoverno.GravaLocalValidadorRegistry(RadarInstance.EmpresaAtual, filtro.Caminho, "VT");
			}
			catch (WKConsistenciaException ex)
			{
				waitForm.Close();
				MessageBox(ex.Message, MessageBoxIcon.Exclamation);
				return;
			}
			catch (UnauthorizedAccessException ex)
			{
				waitForm.Close();
				MessageBox(ex.Message, MessageBoxIcon.Exclamation);
				return;
			}
			// Each path closes the wait form before showing its message. On success the message
			// lists every file Gera returned, one per line.
			waitForm.Close();
			MessageBox("Exportação de Vale-Transporte gerada com sucesso.\n\n" + string.Join("\n", arquivos), Text, MessageBoxIcon.Information);
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			pedidosUserControl = new ExportacaoVTPedidosASTRANSPUserControl { Name = "pedidosUserControl", Location = new System.Drawing.Point(6, 6), TabIndex = 0 };
			empregadosLabel = new Label { Text = "Empregados:", Location = new System.Drawing.Point(9, 96), AutoSize = true };
			selecaoFuncionariosControl = new SelecaoFuncionariosControl { Name = "selecaoFuncionariosControl", Location = new System.Drawing.Point(12, 114), Size = new System.Drawing.Size(450, 200), TabIndex = 1 };
			okButton = new WKButton { Name = "okButton", Text = "&OK", Location = new System.Drawing.Point(306, 324), Size = new System.Drawing.Size(75, 23), TabIndex = 2 };
			cancelarButton = new WKButton { Name = "cancelarButton", Text = "&Cancelar", Location = new System.Drawing.Point(387, 324), Size = new System.Drawing.Size(75, 23), TabIndex = 3,
				DialogResult = DialogResult.Cancel };
			okButton.Click += okButton_Click;
			SuspendLayout();
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new System.Drawing.Size(474, 359);
			Controls.AddRange(new Control[] { pedidosUserControl, empregadosLabel, selecaoFuncionariosControl, okButton, cancelarButton });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ExportacaoVTPedidosForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
