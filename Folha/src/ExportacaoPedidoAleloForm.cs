/*
 * Dialog that collects a branch, competência, delivery date, destination folder and a set of
 * employees, then asks ExportacaoPedidoAlimentacao to write the order for the operator named by
 * Operadora and shows the path it returns. Subclasses change the operator through Operadora and
 * act after a successful write through Gerou. Consistency and access-denied exceptions are shown
 * as warnings and keep the dialog open, and the finally block restores the cursor on every path.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;

namespace Folha
{
	/// <summary>
	/// Relatórios > Benefícios > Alimentação/Refeição > Alelo: the meal and food voucher order of the month
	/// typed for the chosen employees of the branch, from their benefits (FPBeneficio's plans), with the
	/// delivery date, in the folder chosen (ExportacaoPedidoAlimentacao writes it).
	/// </summary>
	public class ExportacaoPedidoAleloForm : BaseForm
	{
		private Label filialLabel;
		protected FilialTextBox filialTextBox;
		private Label competenciaLabel;
		private CompetenciaTextBox competenciaTextBox;
		private Label entregaLabel;
		private DataTextBox entregaDataTextBox;
		private Label caminhoLabel;
		protected ArquivoTextBox caminhoTextBox;
		private Label empregadosLabel;
		private SelecaoFuncionariosControl selecaoFuncionariosControl;
		private WKButton okButton;
		private WKButton cancelarButton;

		public ExportacaoPedidoAleloForm()
		{
			InitializeComponent();
			Text = Operadora + " - Pedido de Vale-Refeição/Alimentação";
			// The default folder is the company's data directory plus the operator name, for
			// example ...\Sodexo for the subclass. Operadora is virtual, so the subclass's
			// override is already in effect during this base constructor.
			caminhoTextBox.Text = Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, RadarInstance.EmpresaAtual.Empresa), Operadora);
			selecaoFuncionariosControl.Seleciona((FuncionarioFiltro)null, true);
		}

		public override bool DeveFecharComEscape
		{
			get { return true; }
		}

		/// <summary>The operator, in the file's name.</summary>
		protected virtual string Operadora
		{
			get { return "Alelo"; }
		}

		/// <summary>After the order is written (Sodexo keeps its choices).</summary>
		protected virtual void Gerou()
		{
		}

		private void Recusa(Control campo, string mensagem)
		{
			MessageBox(mensagem, MessageBoxIcon.Exclamation);
			campo.Focus();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// An IdFilial of 0 counts as no branch chosen, and DateTime.MinValue as no delivery
			// date. Each check stops at the first failure and focuses that field.
			if (filialTextBox.IdFilial == 0)
				Recusa(filialTextBox, "A filial não foi informada.");
			else if (competenciaTextBox.Competencia == Competencia.MinValue)
				Recusa(competenciaTextBox, "A competência não foi informada.");
			else if (entregaDataTextBox.Data == DateTime.MinValue)
				Recusa(entregaDataTextBox, "A data de entrega não foi informada.");
			else if (caminhoTextBox.Text.Trim().Length == 0)
				Recusa(caminhoTextBox, "O caminho para exportação não foi especificado");
			else if (selecaoFuncionariosControl.Selecionados.Length == 0)
				Recusa(selecaoFuncionariosControl, string.Format("Nenhum {0} foi selecionado", Funcionario.DescricaoTela));
			else
			{
				string arquivo;
				Cursor = Cursors.WaitCursor;
				try
				{
					arquivo = new ExportacaoPedidoAlimentacao(RadarInstance.EmpresaAtual).GeraPedido(Operadora, filialTextBox.IdFilial, competenciaTextBox.Competencia,
						entregaDataTextBox.Data, selecaoFuncionariosControl.Selecionados, caminhoTextBox.Text.Trim());
				}
				catch (WKConsistenciaException ex)
				{
					MessageBox(ex.Message, MessageBoxIcon.Exclamation);
					return;
				}
				catch (UnauthorizedAccessException ex)
				{
					MessageBox(ex.Message, MessageBoxIcon.Exclamation);
					return;
				}
				finally
				{
					Cursor = Cursors.Default;
				}
				// Gerou is reached only when GeraPedido returned without a caught exception, and
				// it runs before the success message. The Sodexo subclass therefore saves its
				// choices even if the user then dismisses the message.
				Gerou();
				MessageBox("Pedido gerado: " + arquivo, Text, MessageBoxIcon.Information);
				DialogResult = DialogResult.OK;
			}
		}

		private void InitializeComponent()
		{
			filialLabel = new Label { Text = "Filial:", Location = new System.Drawing.Point(12, 15), AutoSize = true };
			filialTextBox = new FilialTextBox { Name = "filialTextBox", Location = new System.Drawing.Point(120, 12), Size = new System.Drawing.Size(60, 20), TabIndex = 0, ValidaZero = false };
			competenciaLabel = new Label { Text = "Competência:", Location = new System.Drawing.Point(12, 41), AutoSize = true };
			competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox", Location = new System.Drawing.Point(120, 38), Size = new System.Drawing.Size(80, 20), TabIndex = 1 };
			entregaLabel = new Label { Text = "Data de entrega:", Location = new System.Drawing.Point(12, 67), AutoSize = true };
			entregaDataTextBox = new DataTextBox { Name = "entregaDataTextBox", Location = new System.Drawing.Point(120, 64), Size = new System.Drawing.Size(88, 20), TabIndex = 2 };
			caminhoLabel = new Label { Text = "Local exportação:", Location = new System.Drawing.Point(12, 93), AutoSize = true };
			caminhoTextBox = new ArquivoTextBox { Name = "caminhoTextBox", Location = new System.Drawing.Point(120, 90), Size = new System.Drawing.Size(342, 20), TabIndex = 3,
				Tipo = TipoArquivoTextBox.Diretorio };
			empregadosLabel = new Label { Text = "Empregados:", Location = new System.Drawing.Point(12, 119), AutoSize = true };
			selecaoFuncionariosControl = new SelecaoFuncionariosControl { Name = "selecaoFuncionariosControl", Location = new System.Drawing.Point(12, 137), Size = new System.Drawing.Size(450, 200), TabIndex = 4 };
			okButton = new WKButton { Name = "okButton", Text = "&OK", Location = new System.Drawing.Point(306, 347), Size = new System.Drawing.Size(75, 23), TabIndex = 5 };
			cancelarButton = new WKButton { Name = "cancelarButton", Text = "&Cancelar", Location = new System.Drawing.Point(387, 347), Size = new System.Drawing.Size(75, 23), TabIndex = 6,
				DialogResult = DialogResult.Cancel };
			okButton.Click += okButton_Click;
			SuspendLayout();
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new System.Drawing.Size(474, 382);
			Controls.AddRange(new Control[] { filialLabel, filialTextBox, competenciaLabel, competenciaTextBox, entregaLabel, entregaDataTextBox, caminhoLabel, caminhoTextBox,
				empregadosLabel, selecaoFuncionariosControl, okButton, cancelarButton });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ExportacaoPedidoAleloForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
