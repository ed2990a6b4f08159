/*
 * Extends the exam selector with a certificate period and a "one window per company" box. It is
 * built with base(true), so the mandatory-exams box stays visible. The Filtro override lets the
 * base build or apply its own part first, then reads or writes the added controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The filter of the employees' certificates and exams: the exams and kind, the period of the certificates and one window per company.</summary>
	public class SelecaoExamesAtestadosUserControl : SelecaoExamesUserControl
	{
		private readonly DataTextBox dataInicialTextBox = new DataTextBox { Name = "dataInicialTextBox", Location = new Point(90, 170), Size = new Size(88, 20) };
		private readonly DataTextBox dataFinalTextBox = new DataTextBox { Name = "dataFinalTextBox", Location = new Point(210, 170), Size = new Size(88, 20) };
		private readonly CheckBox multiJanelasCheckBox = new CheckBox { Name = "multiJanelasCheckBox", Text = "Uma janela por empresa", Location = new Point(8, 196), AutoSize = true };

		public SelecaoExamesAtestadosUserControl()
			: base(true)
		{
			// The base constructor runs first and sets a height of 170. This grows the control to
			// 224 so the rows added at y=170 and y=196 fit below the base's controls.
			Size = new Size(380, 224);
			Controls.AddRange(new Control[] { new Label { Text = "Período:", Location = new Point(8, 173), AutoSize = true }, dataInicialTextBox,
				new Label { Text = "até", Location = new Point(182, 173), AutoSize = true }, dataFinalTextBox, multiJanelasCheckBox });
		}

		public override DocumentoAtestadosExames.AtestadosExamesFiltro Filtro
		{
			get
			{
				// The base getter returns a new object on each read, so filling in the extra
				// fields here does not alter any stored filter.
				DocumentoAtestadosExames.AtestadosExamesFiltro filtro = base.Filtro;
				filtro.DataInicial = dataInicialTextBox.Data;
				filtro.DataFinal = dataFinalTextBox.Data;
				filtro.GerarMultiJanelas = multiJanelasCheckBox.Checked;
				return filtro;
			}
			set
			{
				// The base setter copes with null itself. The lines after it map null to empty
				// dates (MinValue) and an unticked box.
				base.Filtro = value;
				dataInicialTextBox.Data = value == null ? DateTime.MinValue : value.DataInicial;
				dataFinalTextBox.Data = value == null ? DateTime.MinValue : value.DataFinal;
				multiJanelasCheckBox.Checked = value != null && value.GerarMultiJanelas;
			}
		}
	}
}
