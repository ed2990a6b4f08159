/*
 * Dialog that lists the open company's rubricas (Evento), ordered by code, beside their stored
 * Homolognet codes, with only that code column editable. OnLoad fills the grid. OnOk saves one
 * entry per row through HomolognetBiz and closes the dialog only when the save passes validation.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace Folha.Relatorios
{
	/// <summary>
	/// Rescisões > Homolognet > Rubricas Externas: the Homolognet's code of each rubrica of the company, which the
	/// Homolognet's file (Homolognet > Arquivo) writes with the rubrica; OK keeps them.
	/// </summary>
	internal sealed class RubricasExternasHomolognetForm : DataForm
	{
		/// <summary>
		/// Rows are added only in OnLoad and users can neither add nor delete them, so every row's
		/// Tag holds its Evento, which OnOk casts without checking.
		/// </summary>
		private readonly DataGridView rubricasGrid = new DataGridView
		{
			Name = "rubricasGrid", Location = new Point(12, 12), Size = new Size(460, 300), AllowUserToAddRows = false, AllowUserToDeleteRows = false,
			RowHeadersVisible = false, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
		};
		/// <summary>
		/// It has no DialogResult of its own; OnOk sets one only after a successful save, so a
		/// rejected save leaves the dialog open.
		/// </summary>
		private readonly Button okButton = new Button { Name = "okButton", Text = "&OK", Location = new Point(316, 324), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
		private readonly Button cancelarButton = new Button { Name = "cancelarButton", Text = "&Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(397, 324), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
		private readonly HomolognetBiz biz = new HomolognetBiz();

		public RubricasExternasHomolognetForm()
		{
			Text = "Homolognet - Rubricas Externas";
			ClientSize = new Size(484, 361);
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			ShowInTaskbar = false;
			rubricasGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "rubricaColumn", HeaderText = "Rubrica", ReadOnly = true, Width = 60 });
			rubricasGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "descricaoColumn", HeaderText = "Descrição", ReadOnly = true, Width = 250 });
			// The only editable column; typed input is capped at 10 characters.
			rubricasGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "homolognetColumn", HeaderText = "Rubrica Homolognet", Width = 130, MaxInputLength = 10 });
			okButton.Click += OnOk;
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			Controls.AddRange(new Control[] { rubricasGrid, okButton, cancelarButton });
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Stored codes are loaded once and matched to each rubrica by IdEvento. A rubrica
			// without a match shows an empty cell, and if two entries share an IdEvento the first
			// one wins.
			RubricaExternaHomolognet[] externas = biz.BuscaRubricasExternas();
			foreach (Evento evento in EventoDataService.Instance.Busca(RadarInstance.EmpresaAtual).OrderBy(r => r.Codigo))
			{
				RubricaExternaHomolognet externa = externas.FirstOrDefault(r => r.IdEvento == evento.Id);
				// Rows.Add returns the new row's index, which is used to attach the Evento to that
				// row's Tag.
				rubricasGrid.Rows[rubricasGrid.Rows.Add(evento.Codigo, evento.Descricao, externa != null ? externa.Codigo : string.Empty)].Tag = evento;
			}
		}

		private void OnOk(object sender, EventArgs e)
		{
			// Commits a cell still being edited so its value is included in the save.
			rubricasGrid.EndEdit();
			try
			{
				// Every row is sent, including blank ones. Convert.ToString turns a null cell into
				// an empty string before Trim, so a cell typed as " 123 " is saved as "123".
				biz.GravaRubricasExternas(rubricasGrid.Rows.Cast<DataGridViewRow>().Select(l => new RubricaExternaHomolognet
				{
					IdEvento = ((Evento)l.Tag).Id,
					Codigo = Convert.ToString(l.Cells["homolognetColumn"].Value).Trim()
				}).ToArray());
				DialogResult = DialogResult.OK;
			}
			catch (WKConsistenciaException exc)
			{
				// Validation errors are shown and the dialog stays open for correction; other
				// exceptions are not caught here.
				MessageBox(exc.Message, MessageBoxIcon.Exclamation);
			}
		}
	}
}
