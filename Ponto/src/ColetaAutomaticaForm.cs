/*
 * Edits the automatic-collection settings: the time of day, kept in the service configuration, and
 * the set of REPs, kept in the company's collection record. The constructor loads both values into
 * the fields. When OK is pressed, every typed REP code is checked against the company's registered
 * REPs, and the time is checked to fall within a single day. The service configuration is written
 * first and the REP list second. Each is read again just before it is written, so stored fields
 * this form does not show keep their values.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Ponto.Windows;
using WK;
using WK.Windows.Forms;

namespace Ponto
{
	/// <summary>
	/// Coleta Automática: the REPs whose punches PNService collects in the company
	/// (coletaAutomatica.xml) and the time of day of the collection (horaParaExecucaoCA of
	/// configuracoesServices.xml, shared by the installation's companies), the settings that
	/// Propriedades also keeps.
	/// </summary>
	public class ColetaAutomaticaForm : BaseForm
	{
		private readonly ColetaAutomaticaBiz coletaAutomaticaBiz = new ColetaAutomaticaBiz(RadarInstance.EmpresaAtual);
		private readonly ConfiguracoesServiceBiz configuracoesServiceBiz = new ConfiguracoesServiceBiz();

		private HoraTextBox horarioTextBox;
		private RepTextBoxSelecaoMultipla repTextBox;
		private Label descricaoRepLabel;
		private WKButton okButton;
		private WKButton cancelarButton;

		public ColetaAutomaticaForm()
		{
			InitializeComponent();
			// A null result means nothing was saved yet, so the time field keeps its empty
			// default; the same holds for the REP list below.
			ConfiguracoesServices configuracoes = configuracoesServiceBiz.Busca();
			if (configuracoes != null)
				horarioTextBox.HoraValue = configuracoes.HoraParaExecucaoCA;
			ColetaAutomatica coleta = coletaAutomaticaBiz.Busca();
			if (coleta != null)
				repTextBox.SetIdsSelecionados(coleta.IdsRep);
		}

		public override bool DeveFecharComEscape
		{
			get { return true; }
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			string[] cadastrados = new RepBiz(RadarInstance.EmpresaAtual).Busca().Select(r => r.Codigo.ToString()).ToArray();
			// Codes are split on commas or semicolons, trimmed and stripped of blanks, and leading
			// zeros are removed before the lookup, so "007; 12" checks "7" and "12" against the
			// registered codes.
			string[] desconhecidos = repTextBox.Text.Split(',', ';').Select(c => c.Trim()).Where(c => c.Length > 0 && !cadastrados.Contains(c.TrimStart('0'))).ToArray();
			if (desconhecidos.Length > 0)
			{
				MessageBox(string.Format("REP não cadastrado: {0}.", string.Join(", ", desconhecidos)), MessageBoxIcon.Exclamation);
				repTextBox.Focus();
			}
			else if (horarioTextBox.HoraValue.ToTimeSpan() >= TimeSpan.FromDays(1))
			{
				MessageBox("O horário da coleta automática deve estar entre 00:00 e 23:59.", MessageBoxIcon.Exclamation);
				horarioTextBox.Focus();
			}
			else
			{
				ConfiguracoesServices configuracoes = configuracoesServiceBiz.Busca() ?? new ConfiguracoesServices();
				configuracoes.HoraParaExecucaoCA = horarioTextBox.HoraValue;
				configuracoesServiceBiz.Grava(configuracoes);
				ColetaAutomatica coleta = coletaAutomaticaBiz.Busca() ?? new ColetaAutomatica();
				coleta.IdsRep = repTextBox.GetIdsSelecionados<ushort>().ToList();
				coletaAutomaticaBiz.Grava(ref coleta);
				DialogResult = DialogResult.OK;
			}
		}

		private void InitializeComponent()
		{
			horarioTextBox = new HoraTextBox { Name = "horarioTextBox", Location = new Point(110, 12), Size = new Size(50, 20), TabIndex = 0 };
			descricaoRepLabel = new Label { Location = new Point(220, 41), Size = new Size(170, 16) };
			repTextBox = new RepTextBoxSelecaoMultipla { Name = "repTextBox", Location = new Point(110, 38), Size = new Size(100, 20), TabIndex = 1,
				DescricaoLabel = descricaoRepLabel, GeneroMasculino = true };
			okButton = new WKButton { Text = "&OK", Location = new Point(234, 76), Size = new Size(75, 23), TabIndex = 2 };
			cancelarButton = new WKButton { Text = "&Cancelar", Location = new Point(315, 76), Size = new Size(75, 23), TabIndex = 3, DialogResult = DialogResult.Cancel };
			okButton.Click += okButton_Click;
			SuspendLayout();
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Horário:", Location = new Point(12, 15), AutoSize = true },
				new Label { Text = "REPs:", Location = new Point(12, 41), AutoSize = true },
				horarioTextBox, repTextBox, descricaoRepLabel, okButton, cancelarButton
			});
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new Size(402, 111);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ColetaAutomaticaForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Coleta Automática";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
