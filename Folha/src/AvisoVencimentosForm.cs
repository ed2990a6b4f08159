/*
 * A dialog that edits the list of due-date notice settings and the daily sending time, held in
 * memory until OK. The constructor loads the settings into comunicacoes and their e-mails into the
 * list box at the same indices. Mostra copies one setting into the fields, and Guarda copies the
 * fields back into it whenever a field changes. Add, delete and list selection all go through
 * these two methods, under the carregando guard. OK validates every setting, then deletes the
 * removed ones, saves the rest and stores the time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using WK;
using WK.Windows.Forms;

namespace Folha
{
	/// <summary>
	/// Exibir > Avisos de Vencimentos (Folha and Ponto): whom FPService tells of the due dates
	/// (comunicacoesVencimento.xml: the addresses, the expiries and their options, how many days
	/// ahead, the employees' own licence) and the time at which RadarRemotoService starts it each day
	/// (configAvisos.xml of the installation's Cadastros folder; empty: never).
	/// </summary>
	public class AvisoVencimentosForm : BaseForm
	{
		/// <summary>
		/// The order here is the order of vencimentosCheckedListBox's items, so item i stands for
		/// Vencimentos[i].Key in both Mostra and Guarda.
		/// </summary>
		private static readonly KeyValuePair<TipoVencimento, string>[] Vencimentos =
		{
			Par(TipoVencimento.Exames, "Atestados"), Par(TipoVencimento.ExameMedico, "Exames médicos"), Par(TipoVencimento.CNH, "CNH"),
			Par(TipoVencimento.CarteiraEstrangeira, "Carteira de estrangeiro"), Par(TipoVencimento.Contratos, "Contratos de trabalho"),
			Par(TipoVencimento.Empregado, "Férias (período concessivo)"), Par(TipoVencimento.Estabilidade, "Estabilidades"),
			Par(TipoVencimento.DependenteIR, "Dependentes de IR"), Par(TipoVencimento.DependenteSalarioFamilia, "Dependentes de salário-família"),
			Par(TipoVencimento.DocumentosSalarioFamilia, "Documentos do salário-família")
		};

		/// <summary>
		/// As with Vencimentos, item i of opcoesCheckedListBox is Opcoes[i].Key.
		/// </summary>
		private static readonly KeyValuePair<TipoOpcaoVencimento, string>[] Opcoes =
		{
			Par(TipoOpcaoVencimento.Demissional, "Atestado demissional"), Par(TipoOpcaoVencimento.MudancaFuncao, "Atestado de mudança de função"),
			Par(TipoOpcaoVencimento.Retorno, "Atestado de retorno"), Par(TipoOpcaoVencimento.Periodico, "Atestado periódico"),
			Par(TipoOpcaoVencimento.ExameOcupacional, "Exame ocupacional"), Par(TipoOpcaoVencimento.ExameMedicoAdmissao, "Exame admissional"),
			Par(TipoOpcaoVencimento.ExameMedicoPeriodico, "Exame periódico"), Par(TipoOpcaoVencimento.ExameMedicoRetorno, "Exame de retorno"),
			Par(TipoOpcaoVencimento.ASOMudancaRiscoAtividade, "ASO de mudança de risco"), Par(TipoOpcaoVencimento.ASOSimples, "ASO simples"),
			Par(TipoOpcaoVencimento.Contrato, "Término do contrato"), Par(TipoOpcaoVencimento.Prorrogacao, "Término da prorrogação"),
			Par(TipoOpcaoVencimento.VacinacaoSalarioFamilia, "Cartão de vacinação"), Par(TipoOpcaoVencimento.FrequenciaEscolarSalarioFamilia, "Frequência escolar")
		};

		private readonly ComunicacaoVencimentosBiz biz = new ComunicacaoVencimentosBiz(RadarInstance.EmpresaAtual);
		/// <summary>
		/// Kept index for index with comunicacoesListBox.Items; every add and remove changes both.
		/// </summary>
		private readonly List<ComunicacaoVencimento> comunicacoes;
		/// <summary>
		/// Ids of stored settings removed in the dialog; they are deleted only when OK succeeds.
		/// </summary>
		private readonly List<ushort> excluidas = new List<ushort>();
		/// <summary>
		/// The setting the fields edit; null when the list is empty, which makes Guarda do nothing.
		/// </summary>
		private ComunicacaoVencimento atual;
		/// <summary>
		/// True while code fills the fields or the list, so their change events neither write back
		/// through Guarda nor reload through Mostra.
		/// </summary>
		private bool carregando;

		private ListBox comunicacoesListBox;
		private WKButton incluirButton;
		private WKButton excluirButton;
		private TextBox emailTextBox;
		private TextBox diasTextBox;
		private CheckedListBox vencimentosCheckedListBox;
		private CheckedListBox opcoesCheckedListBox;
		private CheckBox encaminharCNHCheckBox;
		private TextBox horarioTextBox;
		private WKButton okButton;
		private WKButton cancelarButton;

		private static KeyValuePair<T, string> Par<T>(T valor, string texto)
		{
			return new KeyValuePair<T, string>(valor, texto);
		}

		public AvisoVencimentosForm()
		{
			InitializeComponent();
			comunicacoes = biz.Busca().ToList();
			foreach (ComunicacaoVencimento comunicacao in comunicacoes)
				comunicacoesListBox.Items.Add(comunicacao.Email);
			TimeSpan? horario = ComunicacaoVencimentosBiz.LeHorario();
			// No stored time shows an empty box, which OK saves again as no time.
			horarioTextBox.Text = horario.HasValue ? horario.Value.ToString("hh\\:mm") : "";
			if (comunicacoes.Count > 0)
				comunicacoesListBox.SelectedIndex = 0;
			else
				Mostra(null);
		}

		public override bool DeveFecharComEscape
		{
			get { return true; }
		}

		/// <summary>Shows the setting in the fields (none: the fields off).</summary>
		private void Mostra(ComunicacaoVencimento comunicacao)
		{
			carregando = true;
			atual = comunicacao;
			// With no setting every field and Excluir are disabled; Incluir stays enabled.
			emailTextBox.Enabled = diasTextBox.Enabled = vencimentosCheckedListBox.Enabled = opcoesCheckedListBox.Enabled = encaminharCNHCheckBox.Enabled = excluirButton.Enabled = comunicacao != null;
			emailTextBox.Text = comunicacao == null ? "" : comunicacao.Email;
			diasTextBox.Text = comunicacao == null ? "" : comunicacao.Dias.ToString();
			for (int i = 0; i < Vencimentos.Length; i++)
				vencimentosCheckedListBox.SetItemChecked(i, comunicacao != null && comunicacao.TipoVencimento.HasFlag(Vencimentos[i].Key));
			for (int i = 0; i < Opcoes.Length; i++)
				opcoesCheckedListBox.SetItemChecked(i, comunicacao != null && comunicacao.TipoOpcaoVencimentos.HasFlag(Opcoes[i].Key));
			encaminharCNHCheckBox.Checked = comunicacao != null && comunicacao.EncaminharVencimentoCNHEmpregado;
			carregando = false;
		}

		/// <summary>Takes the fields into the setting shown.</summary>
		private void Guarda()
		{
			if (atual == null || carregando)
				return;
			atual.Email = emailTextBox.Text.Trim();
			int dias;
			// Text that is not a number becomes 0, which OK rejects as Dias <= 0.
			atual.Dias = int.TryParse(diasTextBox.Text.Trim(), out dias) ? dias : 0;
			// The flags are rebuilt from zero, so an unchecked item clears its flag.
			atual.TipoVencimento = TipoVencimento.Nenhum;
			for (int i = 0; i < Vencimentos.Length; i++)
				if (vencimentosCheckedListBox.GetItemChecked(i))
					atual.TipoVencimento |= Vencimentos[i].Key;
			atual.TipoOpcaoVencimentos = TipoOpcaoVencimento.Nenhum;
			for (int i = 0; i < Opcoes.Length; i++)
				if (opcoesCheckedListBox.GetItemChecked(i))
					atual.TipoOpcaoVencimentos |= Opcoes[i].Key;
			atual.EncaminharVencimentoCNHEmpregado = encaminharCNHCheckBox.Checked;
			int indice = comunicacoes.IndexOf(atual);
			// The list shows the e-mail, so it follows the edit; the guard ignores any selection
			// event the replacement raises.
			if (indice >= 0 && (string)comunicacoesListBox.Items[indice] != atual.Email)
			{
				carregando = true;
				comunicacoesListBox.Items[indice] = atual.Email;
				carregando = false;
			}
		}

		private void comunicacoesListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (carregando)
				return;
			// atual is still the previously selected setting here, so its fields are kept before
			// the new one is shown.
			Guarda();
			int indice = comunicacoesListBox.SelectedIndex;
			Mostra(indice < 0 ? null : comunicacoes[indice]);
		}

		private void campo_Changed(object sender, EventArgs e)
		{
			Guarda();
		}

		private void vencimentos_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck comes before the item changes: the setting is taken after it.
			if (!carregando && IsHandleCreated)
				BeginInvoke(new Action(Guarda));
		}

		private void incluirButton_Click(object sender, EventArgs e)
		{
			Guarda();
			// A new setting has no Id and an empty e-mail, so OK refuses it until an address is
			// typed.
			ComunicacaoVencimento nova = new ComunicacaoVencimento { Dias = 30 };
			comunicacoes.Add(nova);
			carregando = true;
			// Blank until Guarda writes the typed e-mail into it.
			comunicacoesListBox.Items.Add("");
			// The guard skips the handler; Mostra is then called directly with the new setting.
			comunicacoesListBox.SelectedIndex = comunicacoes.Count - 1;
			carregando = false;
			Mostra(nova);
			emailTextBox.Focus();
		}

		private void excluirButton_Click(object sender, EventArgs e)
		{
			int indice = comunicacoes.IndexOf(atual);
			if (indice < 0)
				return;
			// An unsaved setting (Id 0) is only dropped from the lists.
			if (atual.Id != 0)
				excluidas.Add(atual.Id);
			comunicacoes.RemoveAt(indice);
			carregando = true;
			comunicacoesListBox.Items.RemoveAt(indice);
			// Selects the item that moved into the removed index, or the last one. Example:
			// removing index 2 of 3 selects index 1; removing the only item gives -1 and
			// Mostra(null).
			comunicacoesListBox.SelectedIndex = Math.Min(indice, comunicacoes.Count - 1);
			carregando = false;
			Mostra(comunicacoesListBox.SelectedIndex < 0 ? null : comunicacoes[comunicacoesListBox.SelectedIndex]);
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			Guarda();
			// The first setting with a bad e-mail or a non-positive day count is selected and its
			// field focused; the e-mail is checked first.
			ComunicacaoVencimento invalida = comunicacoes.FirstOrDefault(c => !ComunicacaoVencimentosBiz.EmailsValidos(c.Email) || c.Dias <= 0);
			// Stays zero when the box is empty; otherwise TryParseExact fills it.
			TimeSpan horario = TimeSpan.Zero;
			if (invalida != null)
			{
				comunicacoesListBox.SelectedIndex = comunicacoes.IndexOf(invalida);
				if (!ComunicacaoVencimentosBiz.EmailsValidos(invalida.Email))
					Recusa(emailTextBox, "Informe um e-mail válido para o aviso (vários separados por ponto e vírgula).");
				else
					Recusa(diasTextBox, "Informe com quantos dias de antecedência os vencimentos são avisados.");
			}
			else if (horarioTextBox.Text.Trim().Length > 0 && (!TimeSpan.TryParseExact(horarioTextBox.Text.Trim(), "hh\\:mm", null, out horario) || horario >= TimeSpan.FromDays(1)))
				Recusa(horarioTextBox, "O horário do envio dos avisos deve estar entre 00:00 e 23:59.");
			else
			{
				try
				{
					// Deletions first, then every remaining setting, new or changed, is saved, and
					// the time last.
					foreach (ushort id in excluidas)
						biz.Exclui(id);
					foreach (ComunicacaoVencimento comunicacao in comunicacoes)
						biz.Grava(comunicacao);
					// An empty box stores no time.
					ComunicacaoVencimentosBiz.GravaHorario(horarioTextBox.Text.Trim().Length == 0 ? (TimeSpan?)null : horario);
				}
				catch (WKConsistenciaException ex)
				{
					MessageBox(ex.Message, MessageBoxIcon.Exclamation);
					return;
				}
				// Set only after everything is saved; a WKConsistenciaException instead shows its
				// message and keeps the dialog open.
				DialogResult = DialogResult.OK;
			}
		}

		private void Recusa(Control campo, string mensagem)
		{
			MessageBox(mensagem, MessageBoxIcon.Exclamation);
			campo.Focus();
		}

		/// <summary>
		/// The checked lists are filled from Vencimentos and Opcoes in their order, which is what
		/// ties each item index to its flag.
		/// </summary>
		private void InitializeComponent()
		{
			comunicacoesListBox = new ListBox { Name = "comunicacoesListBox", Location = new Point(12, 28), Size = new Size(200, 290), IntegralHeight = false, TabIndex = 0 };
			incluirButton = new WKButton { Text = "&Incluir", Location = new Point(12, 324), Size = new Size(97, 23), TabIndex = 1 };
			excluirButton = new WKButton { Text = "&Excluir", Location = new Point(115, 324), Size = new Size(97, 23), TabIndex = 2 };
			emailTextBox = new TextBox { Name = "emailTextBox", Location = new Point(290, 28), Size = new Size(378, 20), TabIndex = 3 };
			diasTextBox = new TextBox { Name = "diasTextBox", Location = new Point(290, 54), Size = new Size(50, 20), MaxLength = 4, TabIndex = 4 };
			vencimentosCheckedListBox = new CheckedListBox { Name = "vencimentosCheckedListBox", Location = new Point(224, 98), Size = new Size(210, 190), CheckOnClick = true, IntegralHeight = false, TabIndex = 5 };
			opcoesCheckedListBox = new CheckedListBox { Name = "opcoesCheckedListBox", Location = new Point(440, 98), Size = new Size(228, 190), CheckOnClick = true, IntegralHeight = false, TabIndex = 6 };
			encaminharCNHCheckBox = new CheckBox { Name = "encaminharCNHCheckBox", Text = "Enviar também a cada empregado o vencimento da sua CNH", Location = new Point(224, 296), AutoSize = true, TabIndex = 7 };
			horarioTextBox = new TextBox { Name = "horarioTextBox", Location = new Point(470, 326), Size = new Size(50, 20), MaxLength = 5, TabIndex = 8 };
			okButton = new WKButton { Text = "&OK", Location = new Point(512, 364), Size = new Size(75, 23), TabIndex = 9 };
			cancelarButton = new WKButton { Text = "&Cancelar", Location = new Point(593, 364), Size = new Size(75, 23), TabIndex = 10, DialogResult = DialogResult.Cancel };
			foreach (KeyValuePair<TipoVencimento, string> vencimento in Vencimentos)
				vencimentosCheckedListBox.Items.Add(vencimento.Value);
			foreach (KeyValuePair<TipoOpcaoVencimento, string> opcao in Opcoes)
				opcoesCheckedListBox.Items.Add(opcao.Value);
			comunicacoesListBox.SelectedIndexChanged += comunicacoesListBox_SelectedIndexChanged;
			emailTextBox.TextChanged += campo_Changed;
			diasTextBox.TextChanged += campo_Changed;
			encaminharCNHCheckBox.CheckedChanged += campo_Changed;
			vencimentosCheckedListBox.ItemCheck += vencimentos_ItemCheck;
			opcoesCheckedListBox.ItemCheck += vencimentos_ItemCheck;
			incluirButton.Click += incluirButton_Click;
			excluirButton.Click += excluirButton_Click;
			okButton.Click += okButton_Click;
			SuspendLayout();
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Avisar a:", Location = new Point(12, 10), AutoSize = true },
				new Label { Text = "E-mail:", Location = new Point(224, 31), AutoSize = true },
				new Label { Text = "Dias antes:", Location = new Point(224, 57), AutoSize = true },
				new Label { Text = "Vencimentos:", Location = new Point(224, 80), AutoSize = true },
				new Label { Text = "Opções:", Location = new Point(440, 80), AutoSize = true },
				new Label { Text = "Enviar os avisos diariamente às (HH:mm):", Location = new Point(224, 329), AutoSize = true },
				comunicacoesListBox, incluirButton, excluirButton, emailTextBox, diasTextBox, vencimentosCheckedListBox, opcoesCheckedListBox,
				encaminharCNHCheckBox, horarioTextBox, okButton, cancelarButton
			});
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new Size(680, 399);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "AvisoVencimentosForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Avisos de Vencimentos";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
