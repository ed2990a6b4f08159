/*
 * Lets the user pick a branch, shows four Radar web permission flags of its FilialPonto as check
 * boxes and saves the edited flags. The carregando flag keeps box changes made while loading from
 * enabling Aplicar, so an enabled Aplicar means unsaved edits. OK saves only in that case and
 * closes unless the save fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Ponto.Windows
{
	/// <summary>
	/// Ponto's Permissões Radar Web: what the employees of a branch may see on the Radar web
	/// (filiaisPonto.xml, permissoesWeb), as Folha's window keeps its own; Aplicar and OK save and log
	/// the change (process Ponto_Filial). Permissions are refused while the HR properties do not
	/// make the Radar web available.
	/// </summary>
	public class PermissoesFilialForm : BaseForm
	{
		/// <summary>
		/// Index i of this array pairs with index i of Caixas, so both orders must stay the same.
		/// </summary>
		private static readonly PermissoesWeb[] Permissoes = { PermissoesWeb.Ponto, PermissoesWeb.MeusDadosDadosPessoais, PermissoesWeb.MeusDadosDocumentos, PermissoesWeb.MeusDadosEnderecos };

		private readonly FilialPontoBiz biz = new FilialPontoBiz(RadarInstance.EmpresaAtual);
		private FilialPonto filial;
		private bool carregando;

		private FilialTextBox codigoFilialTextBox;
		private Label filialLabel;
		private GroupBox permissoesGroupBox;
		private CheckBox consultaPontoCheckBox;
		private CheckBox dadosPessoaisCheckBox;
		private CheckBox documentosCheckBox;
		private CheckBox enderecoCheckBox;
		private WKButton okButton;
		private WKButton aplicarButton;
		private WKButton cancelarButton;

		public PermissoesFilialForm()
		{
			InitializeComponent();
			permissoesGroupBox.Enabled = false;
			aplicarButton.Enabled = false;
		}

		private CheckBox[] Caixas
		{
			get { return new[] { consultaPontoCheckBox, dadosPessoaisCheckBox, documentosCheckBox, enderecoCheckBox }; }
		}

		private void codigoFilialTextBox_RegistroChanged(object sender, EventArgs e)
		{
			// Setting Checked below raises CheckedChanged, which would enable Aplicar without this
			// flag.
			carregando = true;
			filial = codigoFilialTextBox.FilialSelecionada == null ? null : biz.Le(codigoFilialTextBox.FilialSelecionada.Id);
			permissoesGroupBox.Enabled = filial != null;
			for (int i = 0; i < Permissoes.Length; i++)
				Caixas[i].Checked = filial != null && filial.PermissoesWeb.HasFlag(Permissoes[i]);
			aplicarButton.Enabled = false;
			carregando = false;
		}

		private void permissao_CheckedChanged(object sender, EventArgs e)
		{
			if (!carregando)
				aplicarButton.Enabled = true;
		}

		private bool Gravar()
		{
			// Starts from the loaded flags so bits outside these four are kept, then sets or
			// clears each box's bit. For example, loaded Ponto|MeusDadosDocumentos with only the
			// Ponto and MeusDadosEnderecos boxes checked gives Ponto|MeusDadosEnderecos.
			PermissoesWeb permissoes = filial.PermissoesWeb;
			for (int i = 0; i < Permissoes.Length; i++)
				permissoes = Caixas[i].Checked ? permissoes | Permissoes[i] : permissoes & ~Permissoes[i];
			try
			{
				PermissoesFilialFolha.VerificaInfoRadarWeb(BaseBiz.LePropriedadesRH(RadarInstance.EmpresaAtual), permissoes, PermissoesWeb.Nenhuma);
				// The stored record is read before saving so that the log entry is written only
				// when the flags really changed.
				FilialPonto antigo = biz.Le(filial.Id);
				filial.PermissoesWeb = permissoes;
				// Passed by ref, so the call may replace the instance the form holds.
				biz.Grava(ref filial);
				if (antigo.PermissoesWeb != filial.PermissoesWeb)
					biz.GravaLogAlteracao(filial.Id, RadarLog.TipoProcessoLog.Ponto_Filial,
						string.Format("Permissões Web alteradas de: {0}", antigo.PermissoesWeb), string.Format("Permissões Web alteradas para: {0}", filial.PermissoesWeb));
				aplicarButton.Enabled = false;
				return true;
			}
			catch (WKConsistenciaException ex)
			{
				MessageBox(ex.Message, MessageBoxIcon.Exclamation);
				return false;
			}
		}

		/// <summary>
		/// With no pending edits OK closes at once; otherwise it closes only when Gravar succeeds.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			if (filial == null)
			{
				MessageBox("É necessário informar uma filial", MessageBoxIcon.Exclamation);
				codigoFilialTextBox.Focus();
			}
			else if (!aplicarButton.Enabled || Gravar())
				Close();
		}

		private void aplicarButton_Click(object sender, EventArgs e)
		{
			if (filial != null)
				Gravar();
		}

		private void InitializeComponent()
		{
			filialLabel = new Label { Name = "filialLabel", Location = new Point(124, 15), Size = new Size(260, 16) };
			codigoFilialTextBox = new FilialTextBox { Name = "codigoFilialTextBox", Location = new Point(48, 12), Size = new Size(70, 20), TabIndex = 0,
				DescricaoLabel = filialLabel, GeneroMasculino = false, Numerico = true };
			consultaPontoCheckBox = new CheckBox { Name = "consultaPontoCheckBox", Text = "Consulta Ponto", Location = new Point(12, 20), AutoSize = true, TabIndex = 0 };
			dadosPessoaisCheckBox = new CheckBox { Name = "dadosPessoaisCheckBox", Text = "Meus Dados - Dados Pessoais", Location = new Point(12, 43), AutoSize = true, TabIndex = 1 };
			documentosCheckBox = new CheckBox { Name = "documentosCheckBox", Text = "Meus Dados - Documentos", Location = new Point(12, 66), AutoSize = true, TabIndex = 2 };
			enderecoCheckBox = new CheckBox { Name = "enderecoCheckBox", Text = "Meus Dados - Endereço", Location = new Point(12, 89), AutoSize = true, TabIndex = 3 };
			permissoesGroupBox = new GroupBox { Text = "Permissões", Location = new Point(12, 42), Size = new Size(372, 118), TabIndex = 1 };
			permissoesGroupBox.Controls.AddRange(new Control[] { consultaPontoCheckBox, dadosPessoaisCheckBox, documentosCheckBox, enderecoCheckBox });
			okButton = new WKButton { Name = "okButton", Text = "&OK", Location = new Point(147, 170), Size = new Size(75, 23), TabIndex = 2 };
			aplicarButton = new WKButton { Name = "aplicarButton", Text = "&Aplicar", Location = new Point(228, 170), Size = new Size(75, 23), TabIndex = 3 };
			cancelarButton = new WKButton { Name = "cancelarButton", Text = "&Cancelar", Location = new Point(309, 170), Size = new Size(75, 23), TabIndex = 4, DialogResult = DialogResult.Cancel };
			codigoFilialTextBox.AcceptButton = okButton;
			codigoFilialTextBox.RegistroChanged += codigoFilialTextBox_RegistroChanged;
			foreach (CheckBox caixa in Caixas)
				caixa.CheckedChanged += permissao_CheckedChanged;
			okButton.Click += okButton_Click;
			aplicarButton.Click += aplicarButton_Click;
			SuspendLayout();
			Controls.AddRange(new Control[] { new Label { Text = "Filial:", Location = new Point(12, 15), AutoSize = true }, codigoFilialTextBox, filialLabel, permissoesGroupBox, okButton, aplicarButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new Size(396, 205);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "PermissoesFilialForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Permissões Radar Web";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
