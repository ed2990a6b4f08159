/*
 * Writes the file that asks a bank to open accounts for employees in service who have no account
 * there. The constructor lays out the controls and restores the last folder saved for the company
 * it was given; choosing a branch or bank reloads the list of employees, all ticked. OK runs Gera:
 * Recusa checks the input, the folder is saved, each ticked employee becomes a favored record in
 * code order, and GeraAberturaContas writes them. The company given is used both for the saved
 * folder and for the integration.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Integracao.Financeiro;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows.CNAB
{
	/// <summary>
	/// Arquivos CNABs > Abertura de Contas: os empregados escolhidos (da filial, não demitidos) que não têm conta no
	/// banco escolhido, com os dados que o banco pede para abrir a conta (os do favorecido de FPCNAB: documentos,
	/// mãe, estado civil, endereço, salário), no arquivo que IntegracaoFolhaFinanceiroBiz.GeraAberturaContas escreve.
	/// </summary>
	public class EmissaoCNABForm : BaseForm
	{
		/// <summary>
		/// Used as the key of the saved folder and by the integration in Gera.
		/// </summary>
		private readonly AbreEmpresaResult empresa;
		private readonly FilialTextBox filialTextBox = new FilialTextBox { Location = new Point(100, 12), Size = new Size(60, 20) };
		private readonly PortadoresTextBox portadoresTextBox = new PortadoresTextBox { Location = new Point(100, 40), Size = new Size(60, 20) };
		private readonly DataTextBox dataEnvioTextBox = new DataTextBox { Location = new Point(400, 12), Size = new Size(88, 20) };
		private readonly ArquivoTextBox arquivoTextBox = new ArquivoTextBox { CheckFileExists = false, ExtensaoPadrao = "txt", Location = new Point(400, 40), Size = new Size(240, 20) };
		private readonly SelecaoFuncionariosControl selecaoFuncionariosControl = new SelecaoFuncionariosControl { Location = new Point(12, 72), Size = new Size(628, 260), Enabled = false };
		private readonly Button okButton = new Button { Text = "&OK", Location = new Point(484, 342) };
		private readonly Button cancelarButton = new Button { Text = "&Cancelar", Location = new Point(565, 342), DialogResult = DialogResult.Cancel };

		/// <summary>On the company open (PRIDAREX's code).</summary>
		public EmissaoCNABForm()
			: this(RadarInstance.EmpresaAtual)
		{
		}

		public EmissaoCNABForm(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
			Text = "Arquivos CNABs - Abertura de Contas";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(652, 376);
			Label filialLabel = new Label { Location = new Point(166, 15), Size = new Size(160, 17) };
			Label bancoLabel = new Label { Location = new Point(166, 43), Size = new Size(160, 17) };
			filialTextBox.DescricaoLabel = filialLabel;
			portadoresTextBox.DescricaoLabel = bancoLabel;
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Filial:", Location = new Point(12, 15), AutoSize = true }, filialTextBox, filialLabel,
				new Label { Text = "Banco:", Location = new Point(12, 43), AutoSize = true }, portadoresTextBox, bancoLabel,
				new Label { Text = "Data Envio:", Location = new Point(330, 15), AutoSize = true }, dataEnvioTextBox,
				new Label { Text = "Arquivo:", Location = new Point(330, 43), AutoSize = true }, arquivoTextBox,
				selecaoFuncionariosControl, okButton, cancelarButton
			});
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			dataEnvioTextBox.Data = DateTime.Today;
			// The folder saved by the last Gera for this company.
			arquivoTextBox.Text = ControlHelper.GetPathOnRegistry(this, empresa.Empresa);
			// Without a bank the list stays disabled; without a branch it covers every branch.
			filialTextBox.RegistroChanged += (s, e) => AtualizaSelecaoDeFuncionarios();
			portadoresTextBox.RegistroChanged += (s, e) => AtualizaSelecaoDeFuncionarios();
			okButton.Click += (s, e) => Gera();
		}

		/// <summary>The branch's employees in service without an account at the bank chosen, all ticked.</summary>
		private void AtualizaSelecaoDeFuncionarios()
		{
			Portador banco = portadoresTextBox.PortadorSelecionado;
			if (banco == null)
			{
				selecaoFuncionariosControl.Enabled = false;
				return;
			}
			// Dismissed employees are left out: only those in service get accounts.
			FuncionarioFiltro filtro = new FuncionarioFiltro { IncluirDemitidos = false };
			if (filialTextBox.FilialSelecionada != null)
				filtro.AdicionaFilial(filialTextBox.FilialSelecionada.Id);
			// Employees whose bank differs from the one chosen, including those with no bank (0):
			// with bank 1, employees at 0 or 33 are listed and those at 1 are not.
			uint[] ids = new FuncionarioFolhaBiz().Busca(filtro).Where(f => f.CodigoBanco != banco.Id).Select(f => f.Id).ToArray();
			if (ids.Length == 0)
			{
				MessageBox(string.Format("Não existem {0} sem conta no banco informado.", Funcionario.DescricaoTelaPlural), Text, MessageBoxIcon.Warning);
				selecaoFuncionariosControl.Enabled = false;
				return;
			}
			// BeginUpdate and EndUpdate bracket the changes so the list is redrawn once: it shows
			// only these employees, all of them ticked.
			selecaoFuncionariosControl.BeginUpdate();
			selecaoFuncionariosControl.Enabled = true;
			selecaoFuncionariosControl.Filtro = new FuncionarioFiltro(ids);
			selecaoFuncionariosControl.Selecionados = ids;
			selecaoFuncionariosControl.Reload();
			selecaoFuncionariosControl.EndUpdate();
		}

		/// <summary>What OK refuses (null: nothing).</summary>
		private string Recusa()
		{
			// Same checks as the payment remittance, without calculation, sequence number or
			// layout; the first one that fails is reported.
			string arquivo = arquivoTextBox.Text.TrimEnd();
			if (portadoresTextBox.PortadorSelecionado == null)
				return "Nenhum banco foi selecionado.";
			if (dataEnvioTextBox.Data == DateTime.MinValue)
				return "Nenhuma data de envio foi informada.";
			if (arquivo.Length == 0 || arquivo.EndsWith(Path.DirectorySeparatorChar.ToString()))
				return "Nenhum arquivo informado.";
			// The extension counts its dot, so ".txt" passes and a name without one is refused.
			if (Path.GetExtension(arquivo).Length != 4)
				return "Extensão do arquivo não informada.";
			if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(arquivo))))
				return "Caminho inválido.";
			if (!selecaoFuncionariosControl.Enabled || selecaoFuncionariosControl.Selecionados.Length == 0)
				return string.Format("Nenhum {0} foi selecionado.", Funcionario.DescricaoTela);
			return null;
		}

		private void Gera()
		{
			string recusa = Recusa();
			if (recusa != null)
			{
				MessageBox(recusa, Text, MessageBoxIcon.Warning);
				return;
			}
			string arquivo = arquivoTextBox.Text.Trim();
			if (File.Exists(arquivo) && MessageBox("O arquivo selecionado já existe. Deseja sobrescreve-lo?", Text, MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.No)
				return;
			// The folder is saved before the file is written, so it is kept even when generation
			// stops.
			ControlHelper.WritePathOnRegistry(this, empresa.Empresa, Path.GetDirectoryName(Path.GetFullPath(arquivo)) + Path.DirectorySeparatorChar);
			IntegracaoFolhaFinanceiroBiz integracao = new IntegracaoFolhaFinanceiroBiz(empresa);
			FuncionarioFolhaBiz funcionarios = new FuncionarioFolhaBiz();
			// Ids no longer found are skipped, and records follow the employee code, whatever
			// order they were ticked in.
			PagamentoCNAB[] contas = selecaoFuncionariosControl.Selecionados.Select(id => funcionarios.Le(id)).Where(f => f != null).OrderBy(f => f.Codigo)
				.Select(f => integracao.MontaFavorecido(f)).ToArray();
			try
			{
				// With no branch chosen the branch passed is null.
				integracao.GeraAberturaContas(arquivo, filialTextBox.FilialSelecionada, portadoresTextBox.PortadorSelecionado, dataEnvioTextBox.Data, contas);
			}
			catch (WKConsistenciaException ex)
			{
				MessageBox(ex.Message, Text, MessageBoxIcon.Warning);
				return;
			}
			MessageBox("Arquivo de abertura de contas gerado com sucesso.", Text);
			// Setting DialogResult closes the dialog as accepted.
			DialogResult = DialogResult.OK;
		}
	}
}
