/*
 * Edit panel for the tax fields of a third-party payment: it shows the INSS, IRRF, ISS,
 * other-entity and discount values of a PagtoTerceiroBase record and writes each edit back into
 * that record when the user leaves a box. OnMostraRegistros loads the record, rebinds the boxes
 * whose fields depend on the payment type, enables fields by type and takes the record's current
 * values as suggestions. Each Leave handler then updates the record, recalculates dependent values
 * where its rules allow, and calls SetaValorControles. That routine raises a field's Alterado flag
 * when its value differs from the suggestion, redisplays the record through editadoFormDataBinder
 * and colors changed boxes blue using formDataBinder's paths. OnRecuperaRegistros reads the boxes
 * back into the records.
 */
#region [ Using ]
using System;
using System.Collections;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;

#endregion [ Using ]

namespace FPPag
{
	/// <summary>
	/// Summary description for ContribIndivUserControl.
	/// </summary>
	public class ContribIndivUserControl : WK.Windows.Forms.DataUserControl
	{
		#region [ Components Disposing ]
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the disposing call releases other objects; the finalizer path, with false,
			// touches nothing here and goes straight to the base.
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			// The base call runs in both cases, and the base Control disposes the child controls
			// added in InitializeComponent.
			base.Dispose( disposing );
		}
		#endregion Components Disposing
		
        #region [ Private Var ]

        /// <summary>
        /// Holds any PagtoTerceiroBase subtype, not only ContribIndiv.
        /// </summary>
        private PagtoTerceiroBase pagtoContribIndivEditado;
        /// <summary>
        /// Reached through the Editor property; it supplies the INSS and IRRF tables, the
        /// government properties, the selected rows, the dependent names and the IRRF base
        /// calculation.
        /// </summary>
        private PagtoTerceiroRegistroEditor editor;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only; editadoFormDataBinder fills it from ValorLiquido and the handlers overwrite
        /// it after recalculating, while its formDataBinder path is empty. It sits outside every
        /// group box, so it is never colored.
        /// </summary>
        private WK.Windows.Forms.WKValorTextBox valorLiquidoTextBox;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// Bound to OutrosDescontos in both binders, but it sits directly on the control rather
        /// than in a group box, so VerificaAlteracoes never colors it.
        /// </summary>
        private WK.Windows.Forms.WKValorTextBox outrosDescontosTextBox;
        /// <summary>
        /// Enabled only for a non-pensioner ContribIndiv or for OutrasEmpresas.
        /// </summary>
        private System.Windows.Forms.GroupBox issGroupBox;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Its formDataBinder path is the empty string, which is not null and has no ".Vlr", so
        /// VerificaAlteracoes turns it black on every pass.
        /// </summary>
        private WK.Windows.Forms.WKValorTextBox issValorTextBox;
        private WK.Windows.Forms.WKValorTextBox issAliquotaTextBox;
        private WK.Windows.Forms.WKValorTextBox issBaseTextBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// Disabled as a whole for EventoDesportivo, which also disables every box inside it,
        /// whatever their own Enabled value.
        /// </summary>
        private System.Windows.Forms.GroupBox irrfGroupBox;
        private System.Windows.Forms.Label label15;
        private WK.Windows.Forms.WKValorTextBox irrfValorTextBox;
        private WK.Windows.Forms.WKValorTextBox irrfAliquotaTextBox;
        private WK.Windows.Forms.WKValorTextBox irrfBaseTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Holds the INSS and the other-entity boxes; several of them are enabled only for a
        /// non-pensioner ContribIndiv.
        /// </summary>
        private System.Windows.Forms.GroupBox inssGroupBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label14;
        private WK.Windows.Forms.WKValorTextBox outrasEntidadesValorTextBox;
        private WK.Windows.Forms.WKValorTextBox outrasEntidadesAliquotaTextBox;
        private WK.Windows.Forms.WKValorTextBox outrasEntidadesBaseTextBox;
        private WK.Windows.Forms.WKValorTextBox inssValorTextBox;
        /// <summary>
        /// Read-only, with no Leave handler; SetDataBinder binds it to INSSBaseAnterior for
        /// ContribIndiv only.
        /// </summary>
        private WK.Windows.Forms.WKValorTextBox inssBaseAnteriorTextBox;
        private WK.Windows.Forms.WKValorTextBox inssBaseLimiteTextBox;
        private WK.Windows.Forms.WKValorTextBox inssValorAnteriorTextBox;
        private WK.Windows.Forms.WKValorTextBox inssAliquotaTextBox;
        private WK.Windows.Forms.WKValorTextBox inssBaseTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Bound to Dependentes only for ContribIndiv; it is read-only and has no Leave handler.
        /// </summary>
        private WK.Windows.Forms.WKValorTextBox dependentesTextBox;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// Read-only, yet it has a Leave handler that copies its value into IRRFValorAnterior for
        /// ContribIndiv.
        /// </summary>
        private WK.Windows.Forms.WKValorTextBox irrfValorAnteriorTextBox;
        private WK.Windows.Forms.WKValorTextBox irrfBaseAnteriorTextBox;
        private WK.Windows.Forms.WKValorTextBox rendimentosTributaveisTextBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;

        // Valores Iniciais criados para identificar se houve alteracoes nos campo por parte do usuario.
        private decimal sugestaoINSSBase = 0;
        private decimal sugestaoINSSAliquota = 0;
        private decimal sugestaoINSSValor = 0;
        private decimal sugestaoIRRFBase = 0;
        private decimal sugestaoIRRFAliquota = 0;
        private decimal sugestaoIRRFValor = 0;
        /// <summary>
        /// There is no suggestion for the ISS value, whose box is read-only and has an empty
        /// formDataBinder path.
        /// </summary>
        private decimal sugestaoISSBase = 0;
        private decimal sugestaoISSAliquota = 0;
        private decimal sugestaoOutrasEntidadesBase = 0;
        private decimal sugestaoOutrasEntidadesAliquota = 0;
        private decimal sugestaoOutrasEntidadesValor = 0;
        /// <summary>
        /// The last three have matching fields only on PagtoTerceiroContribIndiv, so they hold zero
        /// for every other payment type.
        /// </summary>
        private decimal sugestaoRendimentosTributaveis = 0;
        private decimal sugestaoIRRFValorAnterior = 0;
        private decimal sugestaoIRRFBaseAnterior = 0;
        /// <summary>
        /// formDataBinder paths drive the change marking and the reading back of values;
        /// editadoFormDataBinder paths drive display.
        /// </summary>
        private WK.Windows.Forms.FormDataBinder formDataBinder;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Read-only; its text is written directly from PensaoAlimenticia, and its extended button
        /// or F4Pensao event opens the pension dialog.
        /// </summary>
        private PensaoAlimenticiaTextBox pensaoAlimenticiaValorTextBox;
        private WK.Windows.Forms.FormDataBinder editadoFormDataBinder;

        #endregion [ Private Var ]
        #region [ InitializeComponent ]
        /// <summary>
        /// Each control gets a bind action, a format and a path in both binders, with null paths on
        /// labels and group boxes. The ten boxes that SetDataBinder rebinds start here with null
        /// paths. Only the editable boxes plus the two previous-IRRF boxes get Leave handlers; the
        /// INSS limit, previous INSS base and value, dependents, ISS value, pension and net value
        /// boxes have none.
        /// </summary>
        private void InitializeComponent()
		{
			this.valorLiquidoTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.outrosDescontosTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.issGroupBox = new System.Windows.Forms.GroupBox();
			this.label16 = new System.Windows.Forms.Label();
			this.issValorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.issAliquotaTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.issBaseTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.irrfGroupBox = new System.Windows.Forms.GroupBox();
			this.pensaoAlimenticiaValorTextBox = new PensaoAlimenticiaTextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.dependentesTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.irrfValorAnteriorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.irrfBaseAnteriorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.rendimentosTributaveisTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.irrfValorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.irrfAliquotaTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.irrfBaseTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.inssGroupBox = new System.Windows.Forms.GroupBox();
			this.label25 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.outrasEntidadesValorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.outrasEntidadesAliquotaTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.outrasEntidadesBaseTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.inssValorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.inssBaseAnteriorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.inssBaseLimiteTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.inssValorAnteriorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.inssAliquotaTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.inssBaseTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.editadoFormDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.issGroupBox.SuspendLayout();
			this.irrfGroupBox.SuspendLayout();
			this.inssGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// valorLiquidoTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.valorLiquidoTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.valorLiquidoTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.valorLiquidoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.valorLiquidoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.valorLiquidoTextBox, "ValorLiquido");
			this.formDataBinder.SetBindProperty(this.valorLiquidoTextBox, "");
			this.valorLiquidoTextBox.CasasDecimais = ((byte)(2));
			this.valorLiquidoTextBox.Location = new System.Drawing.Point(359, 253);
			this.valorLiquidoTextBox.MaximoInteiros = 14;
			this.valorLiquidoTextBox.Name = "valorLiquidoTextBox";
			this.valorLiquidoTextBox.ReadOnly = true;
			this.valorLiquidoTextBox.Size = new System.Drawing.Size(75, 20);
			this.valorLiquidoTextBox.TabIndex = 4;
			this.valorLiquidoTextBox.Text = "0,00";
			this.valorLiquidoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label29, null);
			this.editadoFormDataBinder.SetBindProperty(this.label29, null);
			this.label29.Location = new System.Drawing.Point(237, 260);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(73, 13);
			this.label29.TabIndex = 6;
			this.label29.Text = "Valor Líquido:";
			// 
			// outrosDescontosTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.outrosDescontosTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.outrosDescontosTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.outrosDescontosTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.outrosDescontosTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.outrosDescontosTextBox, "OutrosDescontos");
			this.formDataBinder.SetBindProperty(this.outrosDescontosTextBox, "OutrosDescontos");
			this.outrosDescontosTextBox.CasasDecimais = ((byte)(2));
			this.outrosDescontosTextBox.Location = new System.Drawing.Point(156, 253);
			this.outrosDescontosTextBox.MaximoInteiros = 14;
			this.outrosDescontosTextBox.Name = "outrosDescontosTextBox";
			this.outrosDescontosTextBox.Size = new System.Drawing.Size(75, 20);
			this.outrosDescontosTextBox.TabIndex = 3;
			this.outrosDescontosTextBox.Text = "0,00";
			this.outrosDescontosTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.outrosDescontosTextBox.Leave += new System.EventHandler(this.outrosDescontosTextBox_Leave);
			// 
			// issGroupBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.issGroupBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.issGroupBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.issGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.issGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.issGroupBox, null);
			this.formDataBinder.SetBindProperty(this.issGroupBox, null);
			this.issGroupBox.Controls.Add(this.label16);
			this.issGroupBox.Controls.Add(this.issValorTextBox);
			this.issGroupBox.Controls.Add(this.issAliquotaTextBox);
			this.issGroupBox.Controls.Add(this.issBaseTextBox);
			this.issGroupBox.Controls.Add(this.label20);
			this.issGroupBox.Controls.Add(this.label26);
			this.issGroupBox.Controls.Add(this.label27);
			this.issGroupBox.Location = new System.Drawing.Point(6, 205);
			this.issGroupBox.Name = "issGroupBox";
			this.issGroupBox.Size = new System.Drawing.Size(680, 44);
			this.issGroupBox.TabIndex = 2;
			this.issGroupBox.TabStop = false;
			this.issGroupBox.Text = "ISS";
			// 
			// label16
			// 
			this.formDataBinder.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label16, null);
			this.editadoFormDataBinder.SetBindProperty(this.label16, null);
			this.label16.Location = new System.Drawing.Point(428, 19);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(15, 14);
			this.label16.TabIndex = 5;
			this.label16.Text = "%";
			// 
			// issValorTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.issValorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.issValorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.issValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.issValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.issValorTextBox, "ISSValor");
			this.formDataBinder.SetBindProperty(this.issValorTextBox, "");
			this.issValorTextBox.CasasDecimais = ((byte)(2));
			this.issValorTextBox.Location = new System.Drawing.Point(599, 13);
			this.issValorTextBox.MaximoInteiros = 14;
			this.issValorTextBox.Name = "issValorTextBox";
			this.issValorTextBox.ReadOnly = true;
			this.issValorTextBox.Size = new System.Drawing.Size(75, 20);
			this.issValorTextBox.TabIndex = 2;
			this.issValorTextBox.Text = "0,00";
			this.issValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// issAliquotaTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.issAliquotaTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.issAliquotaTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.issAliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.issAliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.issAliquotaTextBox, "ISSAliquota.Vlr");
			this.formDataBinder.SetBindProperty(this.issAliquotaTextBox, "ISSAliquota.Vlr");
			this.issAliquotaTextBox.CasasDecimais = ((byte)(2));
			this.issAliquotaTextBox.Location = new System.Drawing.Point(353, 13);
			this.issAliquotaTextBox.MaximoInteiros = 14;
			this.issAliquotaTextBox.Name = "issAliquotaTextBox";
			this.issAliquotaTextBox.Size = new System.Drawing.Size(75, 20);
			this.issAliquotaTextBox.TabIndex = 1;
			this.issAliquotaTextBox.Text = "0,00";
			this.issAliquotaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.issAliquotaTextBox.Leave += new System.EventHandler(this.issAliquotaTextBox_Leave);
			// 
			// issBaseTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.issBaseTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.issBaseTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.issBaseTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.issBaseTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.issBaseTextBox, "ISSBase.Vlr");
			this.formDataBinder.SetBindProperty(this.issBaseTextBox, "ISSBase.Vlr");
			this.issBaseTextBox.CasasDecimais = ((byte)(2));
			this.issBaseTextBox.Location = new System.Drawing.Point(150, 13);
			this.issBaseTextBox.MaximoInteiros = 14;
			this.issBaseTextBox.Name = "issBaseTextBox";
			this.issBaseTextBox.Size = new System.Drawing.Size(75, 20);
			this.issBaseTextBox.TabIndex = 0;
			this.issBaseTextBox.Text = "0,00";
			this.issBaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.issBaseTextBox.Leave += new System.EventHandler(this.issBaseTextBox_Leave);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label20, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label20, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label20, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label20, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label20, null);
			this.editadoFormDataBinder.SetBindProperty(this.label20, null);
			this.label20.Location = new System.Drawing.Point(449, 20);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(54, 13);
			this.label20.TabIndex = 6;
			this.label20.Text = "Valor ISS:";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label26, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label26, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label26, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label26, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label26, null);
			this.editadoFormDataBinder.SetBindProperty(this.label26, null);
			this.label26.Location = new System.Drawing.Point(231, 20);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(27, 13);
			this.label26.TabIndex = 4;
			this.label26.Text = "ISS:";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label27, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label27, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label27, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label27, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label27, null);
			this.editadoFormDataBinder.SetBindProperty(this.label27, null);
			this.label27.Location = new System.Drawing.Point(6, 20);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(54, 13);
			this.label27.TabIndex = 3;
			this.label27.Text = "Base ISS:";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label28, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label28, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label28, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label28, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label28, null);
			this.editadoFormDataBinder.SetBindProperty(this.label28, null);
			this.label28.Location = new System.Drawing.Point(12, 260);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(95, 13);
			this.label28.TabIndex = 5;
			this.label28.Text = "Outros Descontos:";
			// 
			// irrfGroupBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.irrfGroupBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.irrfGroupBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.irrfGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.irrfGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.irrfGroupBox, null);
			this.formDataBinder.SetBindProperty(this.irrfGroupBox, null);
			this.irrfGroupBox.Controls.Add(this.pensaoAlimenticiaValorTextBox);
			this.irrfGroupBox.Controls.Add(this.label24);
			this.irrfGroupBox.Controls.Add(this.dependentesTextBox);
			this.irrfGroupBox.Controls.Add(this.label32);
			this.irrfGroupBox.Controls.Add(this.irrfValorAnteriorTextBox);
			this.irrfGroupBox.Controls.Add(this.irrfBaseAnteriorTextBox);
			this.irrfGroupBox.Controls.Add(this.rendimentosTributaveisTextBox);
			this.irrfGroupBox.Controls.Add(this.label21);
			this.irrfGroupBox.Controls.Add(this.label22);
			this.irrfGroupBox.Controls.Add(this.label23);
			this.irrfGroupBox.Controls.Add(this.label15);
			this.irrfGroupBox.Controls.Add(this.irrfValorTextBox);
			this.irrfGroupBox.Controls.Add(this.irrfAliquotaTextBox);
			this.irrfGroupBox.Controls.Add(this.irrfBaseTextBox);
			this.irrfGroupBox.Controls.Add(this.label17);
			this.irrfGroupBox.Controls.Add(this.label18);
			this.irrfGroupBox.Controls.Add(this.label19);
			this.irrfGroupBox.Location = new System.Drawing.Point(6, 104);
			this.irrfGroupBox.Name = "irrfGroupBox";
			this.irrfGroupBox.Size = new System.Drawing.Size(680, 98);
			this.irrfGroupBox.TabIndex = 1;
			this.irrfGroupBox.TabStop = false;
			this.irrfGroupBox.Text = "IRRF";
			// 
			// pensaoAlimenticiaValorTextBox
			// 
			this.formDataBinder.SetBindActions(this.pensaoAlimenticiaValorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.pensaoAlimenticiaValorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.pensaoAlimenticiaValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.pensaoAlimenticiaValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.pensaoAlimenticiaValorTextBox, "");
			this.editadoFormDataBinder.SetBindProperty(this.pensaoAlimenticiaValorTextBox, null);
			this.pensaoAlimenticiaValorTextBox.GeneroMasculino = true;
			this.pensaoAlimenticiaValorTextBox.Location = new System.Drawing.Point(353, 39);
			this.pensaoAlimenticiaValorTextBox.Name = "pensaoAlimenticiaValorTextBox";
			this.pensaoAlimenticiaValorTextBox.ReadOnly = true;
			this.pensaoAlimenticiaValorTextBox.Size = new System.Drawing.Size(61, 20);
			this.pensaoAlimenticiaValorTextBox.TabIndex = 4;
			this.pensaoAlimenticiaValorTextBox.TemBotaoF4 = false;
			this.pensaoAlimenticiaValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label24, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label24, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label24, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label24, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label24, null);
			this.editadoFormDataBinder.SetBindProperty(this.label24, null);
			this.label24.Location = new System.Drawing.Point(231, 46);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(101, 13);
			this.label24.TabIndex = 13;
			this.label24.Text = "Pensão Alimentícia:";
			// 
			// dependentesTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.dependentesTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.dependentesTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.dependentesTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.dependentesTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.dependentesTextBox, null);
			this.formDataBinder.SetBindProperty(this.dependentesTextBox, null);
			this.dependentesTextBox.CasasDecimais = ((byte)(2));
			this.dependentesTextBox.Location = new System.Drawing.Point(150, 39);
			this.dependentesTextBox.MaximoInteiros = 14;
			this.dependentesTextBox.Name = "dependentesTextBox";
			this.dependentesTextBox.ReadOnly = true;
			this.dependentesTextBox.Size = new System.Drawing.Size(75, 20);
			this.dependentesTextBox.TabIndex = 3;
			this.dependentesTextBox.Text = "0,00";
			this.dependentesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label32, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label32, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label32, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label32, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label32, null);
			this.editadoFormDataBinder.SetBindProperty(this.label32, null);
			this.label32.Location = new System.Drawing.Point(6, 46);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(74, 13);
			this.label32.TabIndex = 12;
			this.label32.Text = "Dependentes:";
			// 
			// irrfValorAnteriorTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.irrfValorAnteriorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.irrfValorAnteriorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.irrfValorAnteriorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.irrfValorAnteriorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.irrfValorAnteriorTextBox, null);
			this.formDataBinder.SetBindProperty(this.irrfValorAnteriorTextBox, null);
			this.irrfValorAnteriorTextBox.CasasDecimais = ((byte)(2));
			this.irrfValorAnteriorTextBox.Location = new System.Drawing.Point(599, 13);
			this.irrfValorAnteriorTextBox.MaximoInteiros = 14;
			this.irrfValorAnteriorTextBox.Name = "irrfValorAnteriorTextBox";
			this.irrfValorAnteriorTextBox.ReadOnly = true;
			this.irrfValorAnteriorTextBox.Size = new System.Drawing.Size(75, 20);
			this.irrfValorAnteriorTextBox.TabIndex = 2;
			this.irrfValorAnteriorTextBox.Text = "0,00";
			this.irrfValorAnteriorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.irrfValorAnteriorTextBox.Leave += new System.EventHandler(this.irrfValorAnteriorTextBox_Leave);
			// 
			// irrfBaseAnteriorTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.irrfBaseAnteriorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.irrfBaseAnteriorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.irrfBaseAnteriorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.irrfBaseAnteriorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.irrfBaseAnteriorTextBox, null);
			this.formDataBinder.SetBindProperty(this.irrfBaseAnteriorTextBox, null);
			this.irrfBaseAnteriorTextBox.CasasDecimais = ((byte)(2));
			this.irrfBaseAnteriorTextBox.Location = new System.Drawing.Point(353, 13);
			this.irrfBaseAnteriorTextBox.MaximoInteiros = 14;
			this.irrfBaseAnteriorTextBox.Name = "irrfBaseAnteriorTextBox";
			this.irrfBaseAnteriorTextBox.ReadOnly = true;
			this.irrfBaseAnteriorTextBox.Size = new System.Drawing.Size(75, 20);
			this.irrfBaseAnteriorTextBox.TabIndex = 1;
			this.irrfBaseAnteriorTextBox.Text = "0,00";
			this.irrfBaseAnteriorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.irrfBaseAnteriorTextBox.Leave += new System.EventHandler(this.irrfBaseAnteriorTextBox_Leave);
			// 
			// rendimentosTributaveisTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.rendimentosTributaveisTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.rendimentosTributaveisTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.rendimentosTributaveisTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.rendimentosTributaveisTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.rendimentosTributaveisTextBox, null);
			this.formDataBinder.SetBindProperty(this.rendimentosTributaveisTextBox, null);
			this.rendimentosTributaveisTextBox.CasasDecimais = ((byte)(2));
			this.rendimentosTributaveisTextBox.Location = new System.Drawing.Point(150, 13);
			this.rendimentosTributaveisTextBox.MaximoInteiros = 14;
			this.rendimentosTributaveisTextBox.Name = "rendimentosTributaveisTextBox";
			this.rendimentosTributaveisTextBox.Size = new System.Drawing.Size(75, 20);
			this.rendimentosTributaveisTextBox.TabIndex = 0;
			this.rendimentosTributaveisTextBox.Text = "0,00";
			this.rendimentosTributaveisTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.rendimentosTributaveisTextBox.Leave += new System.EventHandler(this.rendimentosTributaveisTextBox_Leave);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label21, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label21, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label21, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label21, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label21, null);
			this.editadoFormDataBinder.SetBindProperty(this.label21, null);
			this.label21.Location = new System.Drawing.Point(449, 20);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(100, 13);
			this.label21.TabIndex = 11;
			this.label21.Text = "Valor IRRF anterior:";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label22, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label22, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label22, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label22, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label22, null);
			this.editadoFormDataBinder.SetBindProperty(this.label22, null);
			this.label22.Location = new System.Drawing.Point(231, 20);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(100, 13);
			this.label22.TabIndex = 9;
			this.label22.Text = "Base IRRF anterior:";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label23, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label23, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label23, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label23, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label23, null);
			this.editadoFormDataBinder.SetBindProperty(this.label23, null);
			this.label23.Location = new System.Drawing.Point(6, 20);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(94, 13);
			this.label23.TabIndex = 8;
			this.label23.Text = "Rend. Tributáveis:";
			// 
			// label15
			// 
			this.formDataBinder.SetBindActions(this.label15, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label15, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label15, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label15, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label15, null);
			this.editadoFormDataBinder.SetBindProperty(this.label15, null);
			this.label15.Location = new System.Drawing.Point(428, 71);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(15, 14);
			this.label15.TabIndex = 16;
			this.label15.Text = "%";
			// 
			// irrfValorTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.irrfValorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.irrfValorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.irrfValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.irrfValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.irrfValorTextBox, "IRRFValor.Vlr");
			this.formDataBinder.SetBindProperty(this.irrfValorTextBox, "IRRFValor.Vlr");
			this.irrfValorTextBox.CasasDecimais = ((byte)(2));
			this.irrfValorTextBox.Location = new System.Drawing.Point(599, 65);
			this.irrfValorTextBox.MaximoInteiros = 14;
			this.irrfValorTextBox.Name = "irrfValorTextBox";
			this.irrfValorTextBox.Size = new System.Drawing.Size(75, 20);
			this.irrfValorTextBox.TabIndex = 7;
			this.irrfValorTextBox.Text = "0,00";
			this.irrfValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.irrfValorTextBox.Leave += new System.EventHandler(this.irrfValorTextBox_Leave);
			// 
			// irrfAliquotaTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.irrfAliquotaTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.irrfAliquotaTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.irrfAliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.irrfAliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.irrfAliquotaTextBox, "IRRFAliquota.Vlr");
			this.formDataBinder.SetBindProperty(this.irrfAliquotaTextBox, "IRRFAliquota.Vlr");
			this.irrfAliquotaTextBox.CasasDecimais = ((byte)(2));
			this.irrfAliquotaTextBox.Location = new System.Drawing.Point(353, 65);
			this.irrfAliquotaTextBox.MaximoInteiros = 14;
			this.irrfAliquotaTextBox.Name = "irrfAliquotaTextBox";
			this.irrfAliquotaTextBox.ReadOnly = true;
			this.irrfAliquotaTextBox.Size = new System.Drawing.Size(75, 20);
			this.irrfAliquotaTextBox.TabIndex = 6;
			this.irrfAliquotaTextBox.Text = "0,00";
			this.irrfAliquotaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.irrfAliquotaTextBox.Leave += new System.EventHandler(this.irrfAliquotaTextBox_Leave);
			// 
			// irrfBaseTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.irrfBaseTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.irrfBaseTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.irrfBaseTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.irrfBaseTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.irrfBaseTextBox, "IRRFBase.Vlr");
			this.formDataBinder.SetBindProperty(this.irrfBaseTextBox, "IRRFBase.Vlr");
			this.irrfBaseTextBox.CasasDecimais = ((byte)(2));
			this.irrfBaseTextBox.Location = new System.Drawing.Point(150, 65);
			this.irrfBaseTextBox.MaximoInteiros = 14;
			this.irrfBaseTextBox.Name = "irrfBaseTextBox";
			this.irrfBaseTextBox.Size = new System.Drawing.Size(75, 20);
			this.irrfBaseTextBox.TabIndex = 5;
			this.irrfBaseTextBox.Text = "0,00";
			this.irrfBaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.irrfBaseTextBox.Leave += new System.EventHandler(this.irrfBaseTextBox_Leave);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label17, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label17, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label17, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label17, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label17, null);
			this.editadoFormDataBinder.SetBindProperty(this.label17, null);
			this.label17.Location = new System.Drawing.Point(449, 72);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(62, 13);
			this.label17.TabIndex = 17;
			this.label17.Text = "Valor IRRF:";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label18, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label18, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label18, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label18, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label18, null);
			this.editadoFormDataBinder.SetBindProperty(this.label18, null);
			this.label18.Location = new System.Drawing.Point(231, 72);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(35, 13);
			this.label18.TabIndex = 15;
			this.label18.Text = "IRRF:";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label19, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label19, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label19, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label19, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label19, null);
			this.editadoFormDataBinder.SetBindProperty(this.label19, null);
			this.label19.Location = new System.Drawing.Point(6, 72);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(62, 13);
			this.label19.TabIndex = 14;
			this.label19.Text = "Base IRRF:";
			// 
			// inssGroupBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.inssGroupBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.inssGroupBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.inssGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.inssGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.inssGroupBox, null);
			this.formDataBinder.SetBindProperty(this.inssGroupBox, null);
			this.inssGroupBox.Controls.Add(this.label25);
			this.inssGroupBox.Controls.Add(this.label14);
			this.inssGroupBox.Controls.Add(this.outrasEntidadesValorTextBox);
			this.inssGroupBox.Controls.Add(this.outrasEntidadesAliquotaTextBox);
			this.inssGroupBox.Controls.Add(this.outrasEntidadesBaseTextBox);
			this.inssGroupBox.Controls.Add(this.inssValorTextBox);
			this.inssGroupBox.Controls.Add(this.inssBaseAnteriorTextBox);
			this.inssGroupBox.Controls.Add(this.inssBaseLimiteTextBox);
			this.inssGroupBox.Controls.Add(this.inssValorAnteriorTextBox);
			this.inssGroupBox.Controls.Add(this.inssAliquotaTextBox);
			this.inssGroupBox.Controls.Add(this.inssBaseTextBox);
			this.inssGroupBox.Controls.Add(this.label10);
			this.inssGroupBox.Controls.Add(this.label11);
			this.inssGroupBox.Controls.Add(this.label12);
			this.inssGroupBox.Controls.Add(this.label7);
			this.inssGroupBox.Controls.Add(this.label8);
			this.inssGroupBox.Controls.Add(this.label9);
			this.inssGroupBox.Controls.Add(this.label4);
			this.inssGroupBox.Controls.Add(this.label5);
			this.inssGroupBox.Controls.Add(this.label6);
			this.inssGroupBox.Location = new System.Drawing.Point(6, 3);
			this.inssGroupBox.Name = "inssGroupBox";
			this.inssGroupBox.Size = new System.Drawing.Size(680, 100);
			this.inssGroupBox.TabIndex = 0;
			this.inssGroupBox.TabStop = false;
			this.inssGroupBox.Text = "INSS";
			// 
			// label25
			// 
			this.formDataBinder.SetBindActions(this.label25, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label25, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label25, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label25, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label25, null);
			this.editadoFormDataBinder.SetBindProperty(this.label25, null);
			this.label25.Location = new System.Drawing.Point(428, 48);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(15, 14);
			this.label25.TabIndex = 14;
			this.label25.Text = "%";
			// 
			// label14
			// 
			this.formDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label14, null);
			this.editadoFormDataBinder.SetBindProperty(this.label14, null);
			this.label14.Location = new System.Drawing.Point(428, 74);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(15, 14);
			this.label14.TabIndex = 18;
			this.label14.Text = "%";
			// 
			// outrasEntidadesValorTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.outrasEntidadesValorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.outrasEntidadesValorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.outrasEntidadesValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.outrasEntidadesValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.outrasEntidadesValorTextBox, null);
			this.formDataBinder.SetBindProperty(this.outrasEntidadesValorTextBox, null);
			this.outrasEntidadesValorTextBox.CasasDecimais = ((byte)(2));
			this.outrasEntidadesValorTextBox.Location = new System.Drawing.Point(599, 68);
			this.outrasEntidadesValorTextBox.MaximoInteiros = 14;
			this.outrasEntidadesValorTextBox.Name = "outrasEntidadesValorTextBox";
			this.outrasEntidadesValorTextBox.Size = new System.Drawing.Size(75, 20);
			this.outrasEntidadesValorTextBox.TabIndex = 8;
			this.outrasEntidadesValorTextBox.Text = "0,00";
			this.outrasEntidadesValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.outrasEntidadesValorTextBox.Leave += new System.EventHandler(this.outrasEntidadesValorTextBox_Leave);
			// 
			// outrasEntidadesAliquotaTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.outrasEntidadesAliquotaTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.outrasEntidadesAliquotaTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.outrasEntidadesAliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.outrasEntidadesAliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.outrasEntidadesAliquotaTextBox, null);
			this.formDataBinder.SetBindProperty(this.outrasEntidadesAliquotaTextBox, null);
			this.outrasEntidadesAliquotaTextBox.CasasDecimais = ((byte)(2));
			this.outrasEntidadesAliquotaTextBox.Location = new System.Drawing.Point(353, 68);
			this.outrasEntidadesAliquotaTextBox.MaximoInteiros = 14;
			this.outrasEntidadesAliquotaTextBox.Name = "outrasEntidadesAliquotaTextBox";
			this.outrasEntidadesAliquotaTextBox.Size = new System.Drawing.Size(75, 20);
			this.outrasEntidadesAliquotaTextBox.TabIndex = 7;
			this.outrasEntidadesAliquotaTextBox.Text = "0,00";
			this.outrasEntidadesAliquotaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.outrasEntidadesAliquotaTextBox.Leave += new System.EventHandler(this.outrasEntidadesAliquotaTextBox_Leave);
			// 
			// outrasEntidadesBaseTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.outrasEntidadesBaseTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.outrasEntidadesBaseTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.outrasEntidadesBaseTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.outrasEntidadesBaseTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.outrasEntidadesBaseTextBox, null);
			this.formDataBinder.SetBindProperty(this.outrasEntidadesBaseTextBox, null);
			this.outrasEntidadesBaseTextBox.CasasDecimais = ((byte)(2));
			this.outrasEntidadesBaseTextBox.Location = new System.Drawing.Point(150, 68);
			this.outrasEntidadesBaseTextBox.MaximoInteiros = 14;
			this.outrasEntidadesBaseTextBox.Name = "outrasEntidadesBaseTextBox";
			this.outrasEntidadesBaseTextBox.Size = new System.Drawing.Size(75, 20);
			this.outrasEntidadesBaseTextBox.TabIndex = 6;
			this.outrasEntidadesBaseTextBox.Text = "0,00";
			this.outrasEntidadesBaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.outrasEntidadesBaseTextBox.Leave += new System.EventHandler(this.outrasEntidadesBaseTextBox_Leave);
			// 
			// inssValorTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.inssValorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.inssValorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.inssValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.inssValorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.inssValorTextBox, "INSSValor.Vlr");
			this.formDataBinder.SetBindProperty(this.inssValorTextBox, "INSSValor.Vlr");
			this.inssValorTextBox.CasasDecimais = ((byte)(2));
			this.inssValorTextBox.Location = new System.Drawing.Point(599, 42);
			this.inssValorTextBox.MaximoInteiros = 14;
			this.inssValorTextBox.Name = "inssValorTextBox";
			this.inssValorTextBox.Size = new System.Drawing.Size(75, 20);
			this.inssValorTextBox.TabIndex = 5;
			this.inssValorTextBox.Text = "0,00";
			this.inssValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.inssValorTextBox.Leave += new System.EventHandler(this.inssValorTextBox_Leave);
			// 
			// inssBaseAnteriorTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.inssBaseAnteriorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.inssBaseAnteriorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.inssBaseAnteriorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.inssBaseAnteriorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.inssBaseAnteriorTextBox, null);
			this.formDataBinder.SetBindProperty(this.inssBaseAnteriorTextBox, null);
			this.inssBaseAnteriorTextBox.CasasDecimais = ((byte)(2));
			this.inssBaseAnteriorTextBox.Location = new System.Drawing.Point(353, 16);
			this.inssBaseAnteriorTextBox.MaximoInteiros = 14;
			this.inssBaseAnteriorTextBox.Name = "inssBaseAnteriorTextBox";
			this.inssBaseAnteriorTextBox.ReadOnly = true;
			this.inssBaseAnteriorTextBox.Size = new System.Drawing.Size(75, 20);
			this.inssBaseAnteriorTextBox.TabIndex = 1;
			this.inssBaseAnteriorTextBox.Text = "0,00";
			this.inssBaseAnteriorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// inssBaseLimiteTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.inssBaseLimiteTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.inssBaseLimiteTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.inssBaseLimiteTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.inssBaseLimiteTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.inssBaseLimiteTextBox, null);
			this.formDataBinder.SetBindProperty(this.inssBaseLimiteTextBox, null);
			this.inssBaseLimiteTextBox.CasasDecimais = ((byte)(2));
			this.inssBaseLimiteTextBox.Location = new System.Drawing.Point(150, 42);
			this.inssBaseLimiteTextBox.MaximoInteiros = 14;
			this.inssBaseLimiteTextBox.Name = "inssBaseLimiteTextBox";
			this.inssBaseLimiteTextBox.ReadOnly = true;
			this.inssBaseLimiteTextBox.Size = new System.Drawing.Size(75, 20);
			this.inssBaseLimiteTextBox.TabIndex = 3;
			this.inssBaseLimiteTextBox.Text = "0,00";
			this.inssBaseLimiteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// inssValorAnteriorTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.inssValorAnteriorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.inssValorAnteriorTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.inssValorAnteriorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.inssValorAnteriorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.inssValorAnteriorTextBox, null);
			this.formDataBinder.SetBindProperty(this.inssValorAnteriorTextBox, null);
			this.inssValorAnteriorTextBox.CasasDecimais = ((byte)(2));
			this.inssValorAnteriorTextBox.Location = new System.Drawing.Point(599, 16);
			this.inssValorAnteriorTextBox.MaximoInteiros = 14;
			this.inssValorAnteriorTextBox.Name = "inssValorAnteriorTextBox";
			this.inssValorAnteriorTextBox.ReadOnly = true;
			this.inssValorAnteriorTextBox.Size = new System.Drawing.Size(75, 20);
			this.inssValorAnteriorTextBox.TabIndex = 2;
			this.inssValorAnteriorTextBox.Text = "0,00";
			this.inssValorAnteriorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// inssAliquotaTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.inssAliquotaTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.inssAliquotaTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.inssAliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.inssAliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.inssAliquotaTextBox, "INSSAliquota.Vlr");
			this.formDataBinder.SetBindProperty(this.inssAliquotaTextBox, "INSSAliquota.Vlr");
			this.inssAliquotaTextBox.CasasDecimais = ((byte)(2));
			this.inssAliquotaTextBox.Location = new System.Drawing.Point(353, 42);
			this.inssAliquotaTextBox.MaximoInteiros = 14;
			this.inssAliquotaTextBox.Name = "inssAliquotaTextBox";
			this.inssAliquotaTextBox.Size = new System.Drawing.Size(75, 20);
			this.inssAliquotaTextBox.TabIndex = 4;
			this.inssAliquotaTextBox.Text = "0,00";
			this.inssAliquotaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.inssAliquotaTextBox.Leave += new System.EventHandler(this.inssAliquotaTextBox_Leave);
			// 
			// inssBaseTextBox
			// 
			this.editadoFormDataBinder.SetBindActions(this.inssBaseTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this.inssBaseTextBox, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindFormat(this.inssBaseTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindFormat(this.inssBaseTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this.inssBaseTextBox, "INSSBase.Vlr");
			this.formDataBinder.SetBindProperty(this.inssBaseTextBox, "INSSBase.Vlr");
			this.inssBaseTextBox.CasasDecimais = ((byte)(2));
			this.inssBaseTextBox.Location = new System.Drawing.Point(150, 16);
			this.inssBaseTextBox.MaximoInteiros = 14;
			this.inssBaseTextBox.Name = "inssBaseTextBox";
			this.inssBaseTextBox.Size = new System.Drawing.Size(75, 20);
			this.inssBaseTextBox.TabIndex = 0;
			this.inssBaseTextBox.Text = "0,00";
			this.inssBaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.inssBaseTextBox.Leave += new System.EventHandler(this.inssBaseTextBox_Leave);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label10, null);
			this.editadoFormDataBinder.SetBindProperty(this.label10, null);
			this.label10.Location = new System.Drawing.Point(449, 75);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(118, 13);
			this.label10.TabIndex = 19;
			this.label10.Text = "Valor Outras Entidades:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label11, null);
			this.editadoFormDataBinder.SetBindProperty(this.label11, null);
			this.label11.Location = new System.Drawing.Point(231, 75);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(91, 13);
			this.label11.TabIndex = 17;
			this.label11.Text = "Outras Entidades:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label12, null);
			this.editadoFormDataBinder.SetBindProperty(this.label12, null);
			this.label12.Location = new System.Drawing.Point(6, 75);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(118, 13);
			this.label12.TabIndex = 16;
			this.label12.Text = "Base Outras Entidades:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label7, null);
			this.editadoFormDataBinder.SetBindProperty(this.label7, null);
			this.label7.Location = new System.Drawing.Point(449, 49);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(62, 13);
			this.label7.TabIndex = 15;
			this.label7.Text = "Valor INSS:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label8, null);
			this.editadoFormDataBinder.SetBindProperty(this.label8, null);
			this.label8.Location = new System.Drawing.Point(231, 23);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(100, 13);
			this.label8.TabIndex = 10;
			this.label8.Text = "Base INSS anterior:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label9, null);
			this.editadoFormDataBinder.SetBindProperty(this.label9, null);
			this.label9.Location = new System.Drawing.Point(6, 49);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(115, 13);
			this.label9.TabIndex = 12;
			this.label9.Text = "Base INSS até o limite:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label4, null);
			this.editadoFormDataBinder.SetBindProperty(this.label4, null);
			this.label4.Location = new System.Drawing.Point(449, 23);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "Valor INSS anterior:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label5, null);
			this.editadoFormDataBinder.SetBindProperty(this.label5, null);
			this.label5.Location = new System.Drawing.Point(231, 49);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(35, 13);
			this.label5.TabIndex = 13;
			this.label5.Text = "INSS:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label6, null);
			this.editadoFormDataBinder.SetBindProperty(this.label6, null);
			this.label6.Location = new System.Drawing.Point(6, 23);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(62, 13);
			this.label6.TabIndex = 9;
			this.label6.Text = "Base INSS:";
			// 
			// this
			// 
			this.editadoFormDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Now);
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Now);
			this.editadoFormDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
			this.editadoFormDataBinder.SetBindProperty(this, null);
			this.formDataBinder.SetBindProperty(this, null);
			this.Controls.Add(this.valorLiquidoTextBox);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.outrosDescontosTextBox);
			this.Controls.Add(this.issGroupBox);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.irrfGroupBox);
			this.Controls.Add(this.inssGroupBox);
			this.Name = "ContribIndivUserControl";
			this.Size = new System.Drawing.Size(690, 280);
			this.issGroupBox.ResumeLayout(false);
			this.issGroupBox.PerformLayout();
			this.irrfGroupBox.ResumeLayout(false);
			this.irrfGroupBox.PerformLayout();
			this.inssGroupBox.ResumeLayout(false);
			this.inssGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion InitializeComponent

        #region [ Propriedades ]

        /// <summary>
        /// Must be set before the pension dialog, INSS base or IRRF handlers run, since they call
        /// it without a null check.
        /// </summary>
        internal PagtoTerceiroRegistroEditor Editor
        {
            get 
            {
                return this.editor;
            }
            set
            {
                this.editor = value;
            }
        }

        /// <summary>
        /// Write-only. Unlike OnMostraRegistros it never calls
        /// SetaSugestaoPagtoTerceiroContribIndiv, so a record with a nonzero gross value is
        /// compared against the suggestions left from the previous record.
        /// </summary>
        internal PagtoTerceiro PagtoTerceiroEditado
        {
            set
            {
                // A zero gross value clears all suggestions before binding, so any nonzero amount
                // on the record is then flagged as changed. value must be non-null and a
                // PagtoTerceiroBase, or this line or the cast below throws.
                if (value.ValorBruto == 0)
                {
                    this.ZeraValoresPagtoTerceiro();
                }

                this.pagtoContribIndivEditado = (PagtoTerceiroBase)value;
                // Bindings must be switched before SetaValorControles shows the record.
                this.SetDataBinder();
                // Compares the record against the current suggestions, shows it and colors the
                // boxes, in that order.
                SetaValorControles();
                
            }
        }
        #endregion [ Propriedades ]

        #region [ Metodos ]

        /// <summary>
        /// Called from OnMostraRegistros before the first comparison, so the values a record
        /// arrives with become its baseline and only later edits turn blue. It also decides which
        /// boxes are enabled for the payment type.
        /// </summary>
        internal void SetaSugestaoPagtoTerceiroContribIndiv(PagtoTerceiro pagto)
        {
            PagtoTerceiroBase pagtoConIn = pagto as PagtoTerceiroBase;
            // Anything that is not a PagtoTerceiroBase leaves enablement and suggestions as they
            // were.
            if (pagtoConIn != null)
            {
                // True only for a ContribIndiv that is not a pensioner. OutrasEmpresas and
                // EventoDesportivo enable narrower sets of fields below.
                bool InssControlsEnable = false;
                
                if (pagtoConIn is PagtoTerceiroContribIndiv)
                {
                    InssControlsEnable = (((PagtoTerceiroContribIndiv)pagtoConIn).TipoContribuinte != TipoContribuinteIndividual.Pensionista);
                }

                bool outrasEmpresas = pagtoConIn is PagtoTerceiroOutrasEmpresas;
                bool eventoDesportivo = pagtoConIn is PagtoTerceiroEventoDesportivo;

                // For a pensioner ContribIndiv all three flags are false, so the INSS value and
                // rate, the ISS group and every ContribIndiv-only box are disabled, while the IRRF
                // group and the previous-IRRF boxes stay enabled.
                this.inssValorTextBox.Enabled = InssControlsEnable || outrasEmpresas || eventoDesportivo;
                this.inssAliquotaTextBox.Enabled = InssControlsEnable || outrasEmpresas || eventoDesportivo;

                // ISS stays disabled for EventoDesportivo and for pensioners.
                this.issGroupBox.Enabled = (InssControlsEnable || outrasEmpresas);

                this.irrfGroupBox.Enabled = !eventoDesportivo;

                this.inssBaseAnteriorTextBox.Enabled = InssControlsEnable;
                this.inssBaseLimiteTextBox.Enabled = InssControlsEnable;
                this.inssValorAnteriorTextBox.Enabled = InssControlsEnable;

                // Previous-IRRF boxes are disabled for OutrasEmpresas and EventoDesportivo, where
                // SetDataBinder leaves them unbound and zeroed.
                this.irrfBaseAnteriorTextBox.Enabled = !(outrasEmpresas || eventoDesportivo);
                this.irrfValorAnteriorTextBox.Enabled = !(outrasEmpresas || eventoDesportivo);

                this.outrasEntidadesBaseTextBox.Enabled = (InssControlsEnable);
                this.outrasEntidadesAliquotaTextBox.Enabled = (InssControlsEnable);
                this.outrasEntidadesValorTextBox.Enabled = (InssControlsEnable);

                this.dependentesTextBox.Enabled = (InssControlsEnable);
                this.pensaoAlimenticiaValorTextBox.Enabled = InssControlsEnable;

                // The IRRF rate can be typed only for OutrasEmpresas; for the other types it
                // follows the IRRF bracket.
                this.irrfAliquotaTextBox.ReadOnly = !outrasEmpresas;

                this.rendimentosTributaveisTextBox.Enabled = (InssControlsEnable);

                // The INSS base suggestion is taken for every type, unlike the INSS rate and
                // value, which are forced to zero when those boxes are disabled.
                this.sugestaoINSSBase = pagtoConIn.INSSBase.Vlr;
                // Suggestions for disabled fields are forced to zero, so the record's own value
                // for such a field is compared against 0.
                this.sugestaoINSSAliquota = ((InssControlsEnable || outrasEmpresas || eventoDesportivo) ? pagtoConIn.INSSAliquota.Vlr : (decimal)0);
                this.sugestaoINSSValor = ((InssControlsEnable || outrasEmpresas || eventoDesportivo) ? pagtoConIn.INSSValor.Vlr : (decimal)0);

                // The IRRF suggestions are taken as they stand for every type, including
                // EventoDesportivo, whose IRRF group is disabled.
                this.sugestaoIRRFBase = pagtoConIn.IRRFBase.Vlr;
                this.sugestaoIRRFAliquota = pagtoConIn.IRRFAliquota.Vlr;
                this.sugestaoIRRFValor = pagtoConIn.IRRFValor.Vlr;

                this.sugestaoISSBase = ((InssControlsEnable || outrasEmpresas) ? pagtoConIn.ISSBase.Vlr : (decimal)0);
                this.sugestaoISSAliquota = ((InssControlsEnable || outrasEmpresas) ? pagtoConIn.ISSAliquota.Vlr : (decimal)0);

                // Fields that exist only on PagtoTerceiroContribIndiv get zero suggestions for
                // every other type.
                if (pagtoConIn is PagtoTerceiroContribIndiv)
                {
                    PagtoTerceiroContribIndiv pagtoContribIndiv = pagtoConIn as PagtoTerceiroContribIndiv;
                    this.sugestaoOutrasEntidadesBase = (InssControlsEnable ? pagtoContribIndiv.OutrasEntidadesBase.Vlr : 0);
                    this.sugestaoOutrasEntidadesAliquota = (InssControlsEnable ? pagtoContribIndiv.OutrasEntidadesAliquota.Vlr : 0);
                    this.sugestaoOutrasEntidadesValor = (InssControlsEnable ? pagtoContribIndiv.OutrasEntidadesValor.Vlr : 0);
                    // The taxable-income and previous-IRRF suggestions are taken even for a
                    // pensioner, while the other-entity ones follow InssControlsEnable.
                    this.sugestaoRendimentosTributaveis = pagtoContribIndiv.RendimentosTributaveis.Vlr;
                    this.sugestaoIRRFValorAnterior = pagtoContribIndiv.IRRFValorAnterior.Vlr;
                    this.sugestaoIRRFBaseAnterior = pagtoContribIndiv.IRRFBaseAnterior.Vlr;
                }
                else
                {
                    this.sugestaoOutrasEntidadesBase = 0;
                    this.sugestaoOutrasEntidadesAliquota = 0;
                    this.sugestaoOutrasEntidadesValor = 0;
                    this.sugestaoRendimentosTributaveis = 0;
                    this.sugestaoIRRFValorAnterior = 0;
                    this.sugestaoIRRFBaseAnterior = 0;
                }

            }
        }
        #endregion [ Metodos ]

        #region [ Construtor ]
		public ContribIndivUserControl()
		{
			// The pension box is created here, so the BotaoEstendido check below must come after
			// this call.
			InitializeComponent();

            // The click and F4Pensao handlers are both wired only when the button exists, so
            // without it neither opens the pension dialog.
            if (this.pensaoAlimenticiaValorTextBox.BotaoEstendido != null)
            {
                this.pensaoAlimenticiaValorTextBox.BotaoEstendido.Click += new EventHandler(BotaoEstendido_Click);
                this.pensaoAlimenticiaValorTextBox.F4Pensao += new EventHandler(BotaoEstendido_Click);
            }
		}
        #endregion [ Construtor ]

        #region [ Eventos de Controle ]

        /// <summary>
        /// The ContribIndiv-only fields get the same path in both binders, because
        /// VerificaAlteracoes reads formDataBinder while display uses editadoFormDataBinder. For
        /// other types they are unbound and zeroed, since an unbound box would otherwise keep the
        /// previous record's numbers.
        /// </summary>
        private void SetDataBinder()
        {
            // The is test is also false for a null record, which unbinds and zeroes the same ten
            // boxes.
            bool isPagtoTerceiroContribuinte = this.pagtoContribIndivEditado is PagtoTerceiroContribIndiv;

            this.editadoFormDataBinder.SetBindProperty(this.irrfValorAnteriorTextBox, isPagtoTerceiroContribuinte ? "IRRFValorAnterior.Vlr" : null);
            this.formDataBinder.SetBindProperty(this.irrfValorAnteriorTextBox, isPagtoTerceiroContribuinte ? "IRRFValorAnterior.Vlr" : null);

            this.editadoFormDataBinder.SetBindProperty(this.irrfBaseAnteriorTextBox, isPagtoTerceiroContribuinte ? "IRRFBaseAnterior.Vlr" : null);
            this.formDataBinder.SetBindProperty(this.irrfBaseAnteriorTextBox, isPagtoTerceiroContribuinte ? "IRRFBaseAnterior.Vlr" : null);

            this.editadoFormDataBinder.SetBindProperty(this.rendimentosTributaveisTextBox, isPagtoTerceiroContribuinte ? "RendimentosTributaveis.Vlr" : null);
            this.formDataBinder.SetBindProperty(this.rendimentosTributaveisTextBox, isPagtoTerceiroContribuinte ? "RendimentosTributaveis.Vlr" : null);

            this.editadoFormDataBinder.SetBindProperty(this.outrasEntidadesValorTextBox, isPagtoTerceiroContribuinte ? "OutrasEntidadesValor.Vlr" : null);
            this.formDataBinder.SetBindProperty(this.outrasEntidadesValorTextBox, isPagtoTerceiroContribuinte ? "OutrasEntidadesValor.Vlr" : null);

            this.editadoFormDataBinder.SetBindProperty(this.outrasEntidadesAliquotaTextBox, isPagtoTerceiroContribuinte ? "OutrasEntidadesAliquota.Vlr" : null);
            this.formDataBinder.SetBindProperty(this.outrasEntidadesAliquotaTextBox, isPagtoTerceiroContribuinte ? "OutrasEntidadesAliquota.Vlr" : null);

            this.editadoFormDataBinder.SetBindProperty(this.outrasEntidadesBaseTextBox, isPagtoTerceiroContribuinte ? "OutrasEntidadesBase.Vlr" : null);
            this.formDataBinder.SetBindProperty(this.outrasEntidadesBaseTextBox, isPagtoTerceiroContribuinte ? "OutrasEntidadesBase.Vlr" : null);

            // These paths have no ".Vlr", so these boxes are never marked blue.
            this.editadoFormDataBinder.SetBindProperty(this.inssBaseAnteriorTextBox, isPagtoTerceiroContribuinte ? "INSSBaseAnterior" : null);
            this.formDataBinder.SetBindProperty(this.inssBaseAnteriorTextBox, isPagtoTerceiroContribuinte ? "INSSBaseAnterior" : null);

            this.editadoFormDataBinder.SetBindProperty(this.inssBaseLimiteTextBox, isPagtoTerceiroContribuinte ? "INSSBaseLimitado" : null);
            this.formDataBinder.SetBindProperty(this.inssBaseLimiteTextBox, isPagtoTerceiroContribuinte ? "INSSBaseLimitado" : null);

            this.editadoFormDataBinder.SetBindProperty(this.inssValorAnteriorTextBox, isPagtoTerceiroContribuinte ? "INSSValorAnterior" : null);
            this.formDataBinder.SetBindProperty(this.inssValorAnteriorTextBox, isPagtoTerceiroContribuinte ? "INSSValorAnterior" : null);

            this.editadoFormDataBinder.SetBindProperty(this.dependentesTextBox, isPagtoTerceiroContribuinte ? "Dependentes" : null);
            this.formDataBinder.SetBindProperty(this.dependentesTextBox, isPagtoTerceiroContribuinte ? "Dependentes" : null);

            // The zeroed values stay on screen because those boxes now have no path for
            // editadoFormDataBinder to overwrite.
            if (!isPagtoTerceiroContribuinte)
            {
                this.irrfValorAnteriorTextBox.Valor = 0;
                this.irrfBaseAnteriorTextBox.Valor = 0;
                this.rendimentosTributaveisTextBox.Valor = 0;
                this.outrasEntidadesValorTextBox.Valor = 0;
                this.outrasEntidadesAliquotaTextBox.Valor = 0;
                this.outrasEntidadesBaseTextBox.Valor = 0;
                this.inssBaseAnteriorTextBox.Valor = 0;
                this.inssBaseLimiteTextBox.Valor = 0;
                this.inssValorAnteriorTextBox.Valor = 0;
                this.dependentesTextBox.Valor = 0;
            }
        }

        /// <summary>
        /// Runs only for a loaded ContribIndiv with a nonzero IdTerceiro; for anything else it
        /// shows a warning. With no deduction yet in the period it opens the pension dialog, copies
        /// the pensions on OK, then refreshes the pension text, recomputes the IRRF base, looks up
        /// the IRRF bracket and redisplays the IRRF and net values.
        /// </summary>
        private void BotaoEstendido_Click(object sender, EventArgs e)
        {
            if (this.pagtoContribIndivEditado != null && this.pagtoContribIndivEditado.IdTerceiro != 0 && this.pagtoContribIndivEditado is PagtoTerceiroContribIndiv)
            {
                PagtoTerceiroContribIndiv pagtoCI = this.pagtoContribIndivEditado as PagtoTerceiroContribIndiv;

                ValoresPensaoAlimenticiaForm pensaoForm = null;
                // When a deduction already exists for this period, the dialog is opened with true,
                // its result is ignored and nothing below is recalculated.
                if (this.Editor.ExisteDeducaoPensaoAlimenticiaNaCompetencia(pagtoCI.IdTerceiro, pagtoCI.Id, pagtoCI.DataPagamento))
                {
                    pensaoForm = new ValoresPensaoAlimenticiaForm(true);
                    pensaoForm.NomesDependentes = this.Editor.GetNomesDependentesContribuinteIndividual(pagtoCI.IdTerceiro);
                    // Selecionados[0] is assumed to exist. The dialog works on the record held by
                    // the editor's selection, not on pagtoCI directly.
                    pensaoForm.PagtoTerceiro = (PagtoTerceiroContribIndiv)this.Editor.Selecionados[0].Editado;

                    pensaoForm.ShowDialog(this.FindForm());
                    // A form shown with ShowDialog is not disposed on close, so it is disposed
                    // here before returning.
                    pensaoForm.Dispose();
                    return;
                }
                
                // The dependent names and the selected record must be set before ShowDialog, since
                // the dialog works on them.
                pensaoForm = new ValoresPensaoAlimenticiaForm(false);
                pensaoForm.NomesDependentes = this.Editor.GetNomesDependentesContribuinteIndividual(pagtoCI.IdTerceiro);
                pensaoForm.PagtoTerceiro = (PagtoTerceiroContribIndiv)this.Editor.Selecionados[0].Editado;

                if (pensaoForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    ((PagtoTerceiroContribIndiv)this.Editor.Selecionados[0].Editado).PensoesAlimenticias = pensaoForm.PagtoTerceiro.PensoesAlimenticias;
                }
                // The pensions were already copied back, so the form can be disposed before the
                // recalculation.
                pensaoForm.Dispose();

                // This and the IRRF recalculation below run whether the dialog returned OK or not.
                this.pensaoAlimenticiaValorTextBox.Text = StringHelper.FormatDecimalToString(pagtoCI.PensaoAlimenticia);

                // The base is recomputed without checking IRRFBase.Alterado, unlike the INSS
                // handlers, so a base typed by hand is replaced here.
                pagtoCI.IRRFBase.Vlr = this.Editor.GetValorIRRFBase(pagtoCI);
                this.irrfBaseTextBox.Valor = pagtoCI.IRRFBase.Vlr;
                // Suggestions follow the recalculated base and rate so the new values are not
                // flagged as manual edits.
                this.sugestaoIRRFBase = pagtoCI.IRRFBase.Vlr;

                AliquotaIR aliquotaSelecionada = null;
                // The IRRF table is chosen by the payment's month together with its payment date.
                IRRF irrf = this.Editor.IRRFBiz.BuscaTabelaVigente(new MesAno(pagtoCI.DataPagamento), pagtoCI.DataPagamento);
                if (irrf != null)
                {
                    // The bracket comes from the IRRF base under the FPPagFolha accumulator.
                    aliquotaSelecionada = irrf.GetAliquotaReferencia(pagtoCI.IRRFBase.Vlr, TipoAcumulador.FPPagFolha);
                }

                // A zero base, a date with no IRRF table or no matching bracket zeroes both the
                // rate and the deduction.
                if (pagtoCI.IRRFBase.Vlr > 0 && aliquotaSelecionada != null)
                {
                    pagtoCI.IRRFAliquota.Vlr = aliquotaSelecionada.Percentual;
                    this.sugestaoIRRFAliquota = aliquotaSelecionada.Percentual;
                    pagtoCI.IRRFDeducao = aliquotaSelecionada.ValorDeducao;
                }
                else
                {
                    pagtoCI.IRRFAliquota.Vlr = 0;
                    this.sugestaoIRRFAliquota = 0;
                    pagtoCI.IRRFDeducao = 0;
                }

                // The IRRF value is not computed here; whatever the record now holds is shown and
                // becomes the new suggestion.
                this.irrfValorTextBox.Valor = pagtoCI.IRRFValor.Vlr;
                this.sugestaoIRRFValor = pagtoCI.IRRFValor.Vlr;
                this.irrfAliquotaTextBox.Valor = pagtoCI.IRRFAliquota.Vlr;
                this.valorLiquidoTextBox.Valor = pagtoCI.ValorLiquido;                

                // Focus returns to the pension box only for the button click. The F4Pensao event
                // uses this same handler and leaves focus alone.
                if (sender is BotaoEstendido)
                {
                    this.pensaoAlimenticiaValorTextBox.Select();                    
                }
            }
            else
            {
                // Covers a record that is not loaded, has a zero IdTerceiro or is another payment
                // type.
                MessageBox.Show(this.FindForm(), "Nenhum terceiro do tipo Contribuinte Individual foi selecionado", 
                    "Radar Folha - Pagamentos", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The order matters: field, then bindings, then suggestions, then the comparison. Because
        /// the suggestions equal the record's values, a fresh record is not flagged, except for
        /// forced zeros: a pensioner with an INSS rate of 11 gets a rate suggestion of 0, so the
        /// rate is flagged.
        /// </summary>
        public override void OnMostraRegistros(WK.Windows.Forms.RegistroEventArgs e)
        {
            // Registros is assumed non-empty. A record that is not a PagtoTerceiroBase leaves the
            // field null and skips the suggestion step.
            this.pagtoContribIndivEditado = e.Registros[0].Editado as PagtoTerceiroBase;
            this.SetDataBinder();
            if (this.pagtoContribIndivEditado != null)
            {
                // Runs before SetaValorControles so the comparison sees this record's suggestions
                // rather than the previous record's.
                this.SetaSugestaoPagtoTerceiroContribIndiv(this.pagtoContribIndivEditado);
                SetaValorControles();
            }

            if (this.pagtoContribIndivEditado is PagtoTerceiroContribIndiv)
            {
                PagtoTerceiroContribIndiv pagto = this.pagtoContribIndivEditado as PagtoTerceiroContribIndiv;
                // These boxes are set directly after the binder has shown the record, overriding
                // what Mostra put there.
                this.pensaoAlimenticiaValorTextBox.Text = StringHelper.FormatDecimalToString(pagto.PensaoAlimenticia);

                this.outrasEntidadesValorTextBox.Valor = pagto.OutrasEntidadesValor.Vlr;
            }

            if (this.pagtoContribIndivEditado != null)
            {
                // Runs for every PagtoTerceiroBase, while the block above runs only for
                // ContribIndiv.
                this.issValorTextBox.Valor = this.pagtoContribIndivEditado.ISSValor;
                this.valorLiquidoTextBox.Valor = this.pagtoContribIndivEditado.ValorLiquido;
            }
        }

        /// <summary>
        /// Only the first record's type is checked before the whole collection is handed to
        /// Recupera.
        /// </summary>
        public override void OnRecuperaRegistros(WK.Windows.Forms.RegistroEventArgs e)
        {
            if (e.Registros[0].Editado is PagtoTerceiroBase)
            {
                // Only formDataBinder is used to read the controls back; editadoFormDataBinder
                // serves display alone in this control.
                this.formDataBinder.Recupera(e.Registros);
            }
        }
        #endregion [ Eventos de Controle ]
        #region [ Eventos do painel de Outras Entidades (Contribuinte Individual) ]
        /// <summary>
        /// Other-entity Leave handlers write only into the record and redisplay; they recompute no
        /// other field.
        /// </summary>
        private void outrasEntidadesBaseTextBox_Leave(object sender, System.EventArgs e)
        {
            // These fields exist only on PagtoTerceiroContribIndiv; for other types, leaving the
            // box changes nothing.
            if (this.pagtoContribIndivEditado is PagtoTerceiroContribIndiv)
            {
                ((PagtoTerceiroContribIndiv)this.pagtoContribIndivEditado).OutrasEntidadesBase.Vlr = this.outrasEntidadesBaseTextBox.Valor;
                this.SetaValorControles();

            }
        }

        private void outrasEntidadesAliquotaTextBox_Leave(object sender, System.EventArgs e)
        {
            if (this.pagtoContribIndivEditado is PagtoTerceiroContribIndiv)
            {
                ((PagtoTerceiroContribIndiv)this.pagtoContribIndivEditado).OutrasEntidadesAliquota.Vlr = this.outrasEntidadesAliquotaTextBox.Valor;
                this.SetaValorControles();
            }
        }
        #endregion
        #region [ Eventos do painel de ISS ]
        /// <summary>
        /// Unlike the ContribIndiv-only handlers, the ISS, INSS, IRRF and discount handlers have no
        /// type or null check and require a record to be loaded.
        /// </summary>
        private void issBaseTextBox_Leave(object sender, System.EventArgs e)
        {
            // Vlr is set in place, so the record keeps its Alterado flag and
            // ComparaValoresPagtoTerceiro raises it if the value now differs from the suggestion.
            this.pagtoContribIndivEditado.ISSBase.Vlr = this.issBaseTextBox.Valor;
            this.SetaValorControles();
        }

        private void issAliquotaTextBox_Leave(object sender, System.EventArgs e)
        {
            // No ISS value is computed in this control; Mostra shows the record's ISSValor after
            // the rate changes.
            this.pagtoContribIndivEditado.ISSAliquota.Vlr = this.issAliquotaTextBox.Valor;
            this.SetaValorControles();
        }

        #endregion
        #region [ Eventos do painel de INSS ]
        private void inssBaseTextBox_Leave(object sender, System.EventArgs e)
        {
            // The base is written for every type, but only ContribIndiv gets the limited base and
            // INSS value recalculated below; for other types only the rate handler recomputes the
            // INSS value.
            this.pagtoContribIndivEditado.INSSBase.Vlr = this.inssBaseTextBox.Valor;

            // Calcula INSS Base limitado.
            if (this.pagtoContribIndivEditado is PagtoTerceiroContribIndiv)
            {
                PagtoTerceiroContribIndiv pagtoContrib = this.pagtoContribIndivEditado as PagtoTerceiroContribIndiv;
                AliquotaINSS aliquota = null;

                // The INSS table is looked up by DataEmissao, while the IRRF lookups use
                // DataPagamento.
                INSS inss = this.Editor.INSSBiz.BuscaTabelaVigente(new MesAno(pagtoContrib.DataEmissao), pagtoContrib.DataEmissao);
                if (inss != null)
                {
                    AliquotaINSS[] aliquotaTemp = inss.GetAliquotas();

                    // Walks the brackets from the last one down, so when several share the
                    // configured rate the one with the highest index is used.
                    for (int i = aliquotaTemp.Length - 1; i >= 0; i--)
                    {
                        if (aliquotaTemp[i].Percentual == this.Editor.PropGoverno.AliquotaContribuinteIndividual)
                        {
                            aliquota = aliquotaTemp[i];
                            break;
                        }
                    }
                }

                // For pensioners, a missing INSS table or no bracket whose rate equals
                // PropGoverno.AliquotaContribuinteIndividual, INSSBaseLimitado and the INSS value
                // stay untouched.
                if (pagtoContrib.TipoContribuinte != TipoContribuinteIndividual.Pensionista && aliquota != null)
                {
                    // The limited base is the current plus the previous base, capped by the
                    // bracket's ValorLimite: 3000 + 2000 against a limit of 4000 gives 4000.
                    pagtoContrib.INSSBaseLimitado = Math.Min(pagtoContrib.INSSBase.Vlr + pagtoContrib.INSSBaseAnterior, aliquota.ValorLimite);

                    // Calcula o Valor do INSS caso o usuario nao tenha alterado
                    if (!pagtoContrib.INSSValor.Alterado)
                    {
                        // The previous INSS value is subtracted and the result floored at zero, so
                        // a previous value larger than the computed contribution yields 0 rather
                        // than a negative amount. The suggestion is moved to the same value so
                        // ComparaValoresPagtoTerceiro does not treat this recalculation as a
                        // manual edit.
                        pagtoContrib.INSSValor = new ValorAlteravel(Math.Max((WKMath.ValorPercentual(pagtoContrib.INSSBaseLimitado, pagtoContrib.INSSAliquota.Vlr) - pagtoContrib.INSSValorAnterior), 0), false, true);
                        this.sugestaoINSSValor = pagtoContrib.INSSValor.Vlr;
                    }

                }

                this.pagtoContribIndivEditado = pagtoContrib;
            }

            // Runs for every type, so the new base is compared and redisplayed even when nothing
            // was recalculated.
            this.SetaValorControles();
        }

        /// <summary>
        /// For ContribIndiv this uses the limited base less the previous INSS value and can be
        /// negative; callers clamp it with Math.Max. Other types use the plain base with no
        /// ceiling.
        /// </summary>
        private decimal GetValorINSS()
        {
            // The result can be negative when the previous INSS value exceeds the percentage of
            // the limited base, which is why callers clamp it with Math.Max.
            if (this.pagtoContribIndivEditado is PagtoTerceiroContribIndiv)
            {
                PagtoTerceiroContribIndiv p = this.pagtoContribIndivEditado as PagtoTerceiroContribIndiv;
                return (WKMath.ValorPercentual(p.INSSBaseLimitado, p.INSSAliquota.Vlr) - p.INSSValorAnterior);
            }

            // Non-ContribIndiv types have no limited or previous values, so the plain base and
            // rate are used.
            return WKMath.ValorPercentual(this.pagtoContribIndivEditado.INSSBase.Vlr, this.pagtoContribIndivEditado.INSSAliquota.Vlr);
        }

        private void inssAliquotaTextBox_Leave(object sender, System.EventArgs e)
        {
            // The rate is written in place, so it is flagged when it differs from
            // sugestaoINSSAliquota.
            this.pagtoContribIndivEditado.INSSAliquota.Vlr = this.inssAliquotaTextBox.Valor;

            // A value the user already changed is kept; only an untouched one is recomputed from
            // the new rate.
            if (!this.pagtoContribIndivEditado.INSSValor.Alterado)
            {
                // The value is replaced with a new ValorAlteravel instead of setting Vlr, and
                // moving the suggestion to it keeps ComparaValoresPagtoTerceiro from flagging it.
                this.pagtoContribIndivEditado.INSSValor = new ValorAlteravel(Math.Max(this.GetValorINSS(), 0), false, true);
                this.sugestaoINSSValor = this.pagtoContribIndivEditado.INSSValor.Vlr;
            }

            // GetValorIRRFBase handles only OutrasEmpresas itself and casts every other type to
            // PagtoTerceiroContribIndiv, so event payments are kept out. A base already changed by
            // hand is also kept.
            if (!(this.pagtoContribIndivEditado is PagtoTerceiroEventoDesportivo) && !this.pagtoContribIndivEditado.IRRFBase.Alterado)
            {
                // GetValorIRRFBase returns the gross value for OutrasEmpresas and asks the editor
                // for the remaining types.
                this.pagtoContribIndivEditado.IRRFBase.Vlr = this.GetValorIRRFBase();
                this.irrfBaseTextBox.Valor = this.pagtoContribIndivEditado.IRRFBase.Vlr;
                // Moving the suggestion along with the recomputed base keeps it from being flagged
                // as changed.
                this.sugestaoIRRFBase = this.pagtoContribIndivEditado.IRRFBase.Vlr;
            }

            // The IRRF rate and value are not refreshed from the new base here; only the base box
            // is updated.
            this.SetaValorControles();
        }

        private void rendimentosTributaveisTextBox_Leave(object sender, System.EventArgs e)
        {
            if (this.pagtoContribIndivEditado is PagtoTerceiroContribIndiv)
            {
                ((PagtoTerceiroContribIndiv)this.pagtoContribIndivEditado).RendimentosTributaveis.Vlr = this.rendimentosTributaveisTextBox.Valor;
                this.SetaValorControles();
            }
        }

        #endregion
        #region [ Eventos do painel de IRRF ]

        private void irrfBaseAnteriorTextBox_Leave(object sender, System.EventArgs e)
        {
            if (this.pagtoContribIndivEditado is PagtoTerceiroContribIndiv)
            {
                ((PagtoTerceiroContribIndiv)this.pagtoContribIndivEditado).IRRFBaseAnterior.Vlr = this.irrfBaseAnteriorTextBox.Valor;
                this.SetaValorControles();
            }
        }

        private void irrfValorAnteriorTextBox_Leave(object sender, System.EventArgs e)
        {
            if (this.pagtoContribIndivEditado is PagtoTerceiroContribIndiv)
            {
                ((PagtoTerceiroContribIndiv)this.pagtoContribIndivEditado).IRRFValorAnterior.Vlr = this.irrfValorAnteriorTextBox.Valor;
                this.SetaValorControles();
            }
        }

        private void irrfBaseTextBox_Leave(object sender, System.EventArgs e)
        {
            // The base is written for every type; the bracket lookup below runs only for
            // ContribIndiv.
            this.pagtoContribIndivEditado.IRRFBase.Vlr = this.irrfBaseTextBox.Valor;

            if (this.pagtoContribIndivEditado is PagtoTerceiroContribIndiv)
            {
                AliquotaIR aliquotaSelecionada = null;
                // The table is chosen by payment month and payment date, the same lookup as in the
                // pension handler.
                IRRF irrf = this.Editor.IRRFBiz.BuscaTabelaVigente(new MesAno(this.pagtoContribIndivEditado.DataPagamento), this.pagtoContribIndivEditado.DataPagamento);

                if (irrf != null)
                {
                    aliquotaSelecionada = irrf.GetAliquotaReferencia(this.pagtoContribIndivEditado.IRRFBase.Vlr, TipoAcumulador.FPPagFolha);
                }

                // For ContribIndiv the rate and deduction come from the IRRF bracket for the new
                // base. Other payment types keep their current rate.
                if (this.pagtoContribIndivEditado.IRRFBase.Vlr > 0 && aliquotaSelecionada != null)
                {
                    this.pagtoContribIndivEditado.IRRFAliquota.Vlr = aliquotaSelecionada.Percentual;
                    this.sugestaoIRRFAliquota = aliquotaSelecionada.Percentual;
                    this.pagtoContribIndivEditado.IRRFDeducao = aliquotaSelecionada.ValorDeducao;
                }
                else
                {
                    this.pagtoContribIndivEditado.IRRFAliquota.Vlr = 0;
                    this.sugestaoIRRFAliquota = 0;
                    this.pagtoContribIndivEditado.IRRFDeducao = 0;
                }
            }

            // The IRRF value is not recomputed here; Mostra shows whatever the record holds.
            this.SetaValorControles();
        }

        #endregion
        #region [ Eventos do Outros Descontos ]

        private void outrosDescontosTextBox_Leave(object sender, System.EventArgs e)
        {
            // OutrosDescontos is a plain value with no Alterado flag or suggestion, so this edit
            // is never marked.
            this.pagtoContribIndivEditado.OutrosDescontos = this.outrosDescontosTextBox.Valor;
            this.SetaValorControles();
        }


        #endregion
        #region [ Printf para o usuario o controle que o sistema esta calculando ]

        /// <summary>
        /// The order matters. Flags must be raised before the binder shows the record and before
        /// VerificaAlteracoes colors the boxes, or the blue marking would lag one edit behind.
        /// </summary>
        private void SetaValorControles()
        {
            this.ComparaValoresPagtoTerceiro();
            this.editadoFormDataBinder.Mostra(this.pagtoContribIndivEditado);
            this.VerificaAlteracoes();
        }

        /// <summary>
        /// Only WKValorTextBox controls sitting directly in a GroupBox that is itself a direct
        /// child of this control are visited, so outrosDescontosTextBox and valorLiquidoTextBox are
        /// never colored. The flag is found by rewriting the formDataBinder path, e.g.
        /// "IRRFBase.Vlr" becomes "IRRFBase.Alterado", which is read by reflection.
        /// </summary>
        private void VerificaAlteracoes()
        {
            foreach (Control c in this.Controls)
            {
                if (c is GroupBox)
                {
                    IEnumerator e = c.Controls.GetEnumerator();
                    while (e.MoveNext())
                    {
                        WKValorTextBox wt = e.Current as WKValorTextBox;
                        if (wt != null)
                        {
                            bool valorAlterado = false;
                            string propName = this.formDataBinder.GetBindProperty(wt);
                            // A null binding, as on ContribIndiv-only fields while another type is
                            // shown, leaves the color as it was. An empty path or one without
                            // ".Vlr", such as "INSSBaseAnterior" or "Dependentes", always turns
                            // black.
                            if (propName != null)
                            {
                                // With no record loaded a ".Vlr" path is not looked up, and the
                                // box turns black.
                                if (propName.EndsWith(".Vlr") && this.pagtoContribIndivEditado != null)
                                {
                                    propName = propName.Replace(".Vlr", ".Alterado");
                                    // Every ".Vlr" path bound in this control names a member whose
                                    // Alterado flag ComparaValoresPagtoTerceiro sets, so the
                                    // rewritten path resolves to a bool.
                                    valorAlterado = (bool)WK.ReflectionHelper.GetPropertyValue(this.pagtoContribIndivEditado, propName);
                                }

                                if (valorAlterado)
                                {
                                    wt.ForeColor = System.Drawing.Color.Blue;
                                }
                                else
                                {
                                    wt.ForeColor = System.Drawing.Color.Black;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each flag is only raised here, never cleared. The |= keeps a field marked once it has
        /// differed from its suggestion, even if the user types the suggested value back. Both
        /// sides are rounded to two places first, so 100.004 against a suggestion of 100.00 is not
        /// a change. Math.Round's default rounds halves to even, so 0.125 becomes 0.12.
        /// </summary>
        private void ComparaValoresPagtoTerceiro()
        {
            // Dereferences the record with no null check, so a record must be loaded before any
            // handler reaches here.
            this.pagtoContribIndivEditado.INSSBase.Alterado |= Math.Round(this.pagtoContribIndivEditado.INSSBase.Vlr, 2) != Math.Round(this.sugestaoINSSBase, 2);
            this.pagtoContribIndivEditado.INSSAliquota.Alterado |= Math.Round(this.pagtoContribIndivEditado.INSSAliquota.Vlr, 2) != Math.Round(this.sugestaoINSSAliquota, 2);
            this.pagtoContribIndivEditado.INSSValor.Alterado |= Math.Round(this.pagtoContribIndivEditado.INSSValor.Vlr, 2) != Math.Round(this.sugestaoINSSValor, 2);

            this.pagtoContribIndivEditado.IRRFBase.Alterado |= Math.Round(this.pagtoContribIndivEditado.IRRFBase.Vlr, 2) != Math.Round(this.sugestaoIRRFBase, 2);
            this.pagtoContribIndivEditado.IRRFAliquota.Alterado |= Math.Round(this.pagtoContribIndivEditado.IRRFAliquota.Vlr, 2) != Math.Round(this.sugestaoIRRFAliquota, 2);
            this.pagtoContribIndivEditado.IRRFValor.Alterado |= Math.Round(this.pagtoContribIndivEditado.IRRFValor.Vlr, 2) != Math.Round(this.sugestaoIRRFValor, 2);

            this.pagtoContribIndivEditado.ISSBase.Alterado |= Math.Round(this.pagtoContribIndivEditado.ISSBase.Vlr, 2) != Math.Round(this.sugestaoISSBase, 2);
            this.pagtoContribIndivEditado.ISSAliquota.Alterado |= Math.Round(this.pagtoContribIndivEditado.ISSAliquota.Vlr, 2) != Math.Round(this.sugestaoISSAliquota, 2);

            // Other-entity, taxable-income and previous-IRRF flags exist only on ContribIndiv, so
            // they are compared only for that type.
            if (this.pagtoContribIndivEditado is PagtoTerceiroContribIndiv)
            {
                PagtoTerceiroContribIndiv p = this.pagtoContribIndivEditado as PagtoTerceiroContribIndiv;
                p.OutrasEntidadesBase.Alterado |= Math.Round(p.OutrasEntidadesBase.Vlr, 2) != Math.Round(this.sugestaoOutrasEntidadesBase, 2);
                p.OutrasEntidadesAliquota.Alterado |= Math.Round(p.OutrasEntidadesAliquota.Vlr, 2) != Math.Round(this.sugestaoOutrasEntidadesAliquota, 2);
                p.OutrasEntidadesValor.Alterado |= Math.Round(p.OutrasEntidadesValor.Vlr, 2) != Math.Round(this.sugestaoOutrasEntidadesValor, 2);
                p.RendimentosTributaveis.Alterado |= Math.Round(p.RendimentosTributaveis.Vlr, 2) != Math.Round(this.sugestaoRendimentosTributaveis, 2);
                p.IRRFValorAnterior.Alterado |= Math.Round(p.IRRFValorAnterior.Vlr, 2) != Math.Round(this.sugestaoIRRFValorAnterior, 2);
                p.IRRFBaseAnterior.Alterado |= Math.Round(p.IRRFBaseAnterior.Vlr, 2) != Math.Round(this.sugestaoIRRFBaseAnterior, 2);
            }
        }

        /// <summary>
        /// With every suggestion at zero, ComparaValoresPagtoTerceiro flags any nonzero value as
        /// changed.
        /// </summary>
        private void ZeraValoresPagtoTerceiro()
        {
            // Called only from the PagtoTerceiroEditado setter when the gross value is zero.
            this.sugestaoINSSBase = (decimal)0;
            this.sugestaoINSSAliquota = (decimal)0;
            this.sugestaoINSSValor = (decimal)0;

            this.sugestaoIRRFBase = (decimal)0;
            this.sugestaoIRRFAliquota = (decimal)0;
            this.sugestaoIRRFValor = (decimal)0;

            this.sugestaoISSBase = (decimal)0;
            this.sugestaoISSAliquota = (decimal)0;

            this.sugestaoOutrasEntidadesBase = (decimal)0;
            this.sugestaoOutrasEntidadesAliquota = (decimal)0;
            this.sugestaoOutrasEntidadesValor = (decimal)0;

            this.sugestaoRendimentosTributaveis = (decimal)0;
            this.sugestaoIRRFValorAnterior = (decimal)0;
            this.sugestaoIRRFBaseAnterior = (decimal)0;
        }
        #endregion
        #region [ Painel INSS ]

        private void inssValorTextBox_Leave(object sender, System.EventArgs e)
        {
            // Written in place, so the value is flagged against sugestaoINSSValor and later rate
            // changes no longer recompute it.
            this.pagtoContribIndivEditado.INSSValor.Vlr = this.inssValorTextBox.Valor;

            // Same rule as in inssAliquotaTextBox_Leave: no IRRF base recalculation for event
            // payments or once the base was changed by hand.
            if (!(this.pagtoContribIndivEditado is PagtoTerceiroEventoDesportivo) && !this.pagtoContribIndivEditado.IRRFBase.Alterado)
            {
                // The base is recomputed from the record after the new INSS value is stored, so
                // the typed value is already on the record when GetValorIRRFBase runs.
                this.pagtoContribIndivEditado.IRRFBase.Vlr = this.GetValorIRRFBase();

                if (!this.pagtoContribIndivEditado.IRRFValor.Alterado)
                {
                    // An IRRF value the user did not change is reset to zero once the base has
                    // been recomputed.
                    this.pagtoContribIndivEditado.IRRFValor.Vlr = 0;
                }

                // The suggestion follows the recomputed base, so the new base is not flagged as a
                // manual edit.
                this.irrfBaseTextBox.Valor = this.pagtoContribIndivEditado.IRRFBase.Vlr;
                this.sugestaoIRRFBase = this.pagtoContribIndivEditado.IRRFBase.Vlr;
            }

            this.SetaValorControles();
        }

        private void outrasEntidadesValorTextBox_Leave(object sender, System.EventArgs e)
        {
            if (this.pagtoContribIndivEditado is PagtoTerceiroContribIndiv)
            {
                ((PagtoTerceiroContribIndiv)this.pagtoContribIndivEditado).OutrasEntidadesValor = new ValorAlteravel(this.outrasEntidadesValorTextBox.Valor, false, true);
                this.SetaValorControles();
            }
        }
        #endregion
        #region [ Painel IRRF ]

        private void irrfValorTextBox_Leave(object sender, System.EventArgs e)
        {
            // A new ValorAlteravel is created each time; ComparaValoresPagtoTerceiro then raises
            // its flag if the value differs from sugestaoIRRFValor.
            this.pagtoContribIndivEditado.IRRFValor = new ValorAlteravel(this.irrfValorTextBox.Valor, false, true);
            this.SetaValorControles();
        }

        /// <summary>
        /// OutrasEmpresas uses the gross value as IRRF base. Every other type goes to the editor
        /// and must be a PagtoTerceiroContribIndiv.
        /// </summary>
        private decimal GetValorIRRFBase()
        {
            if (this.pagtoContribIndivEditado is PagtoTerceiroOutrasEmpresas)
            {
                return this.pagtoContribIndivEditado.ValorBruto;
            }

            return this.Editor.GetValorIRRFBase((PagtoTerceiroContribIndiv)this.pagtoContribIndivEditado);
        }

        private void irrfAliquotaTextBox_Leave(object sender, System.EventArgs e)
        {
            // Only OutrasEmpresas can type a rate, since the box is read-only for every other
            // type; EventoDesportivo has the whole IRRF group disabled.
            if (this.pagtoContribIndivEditado is PagtoTerceiroContribIndiv)
            {
                // Como a aliquota eh calculada atraves da base do IRRF isto nao eh aplicavel
                return;
            }

            this.pagtoContribIndivEditado.IRRFAliquota.Vlr = this.irrfAliquotaTextBox.Valor;

            // Recomputes the IRRF value from base and rate, setting Vlr in place even if the user
            // had changed the value before.
            decimal valorIRRF = WKMath.ValorPercentual(this.pagtoContribIndivEditado.IRRFBase.Vlr, this.pagtoContribIndivEditado.IRRFAliquota.Vlr);
            // Vlr is overwritten in place, so the value follows base and rate here even though the
            // flag keeps any earlier mark.
            this.pagtoContribIndivEditado.IRRFValor.Vlr = valorIRRF;

            this.SetaValorControles();
        }
        #endregion
    }
}
