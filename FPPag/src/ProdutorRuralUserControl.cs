/*
 * Edits the tax fields of a rural-producer third-party payment: INSS, RAT and other-entities
 * rates, IRRF and ISS bases and rates, and other discounts, with read-only boxes for the computed
 * amounts and the net value. Showing a record (OnMostraRegistros) or assigning one
 * (PagtoTerceiroEditado) stores it in pagtoPREditado, and only OnMostraRegistros also captures its
 * eight base and rate values as the suggestion baseline. Each Leave handler writes one box
 * straight into that record and calls SetaValorControles, which sets the record's Alterado flags
 * against the baseline, redisplays everything through editadoFormDataBinder and colours flagged
 * boxes blue. formDataBinder binds only the editable fields and is used for reading values back
 * and for looking up the flag names. A record must be attached before any Leave handler runs,
 * because the handlers dereference pagtoPREditado without a check.
 */
namespace FPPag
{
    using System;
    using System.Windows.Forms;
    using ELDETEC.Radar.Folha.Objetos;
    using WK.Windows.Forms;

    /// <summary>
    /// Summary description for ProdutorRuralUserControl.
    /// </summary>
    public class ProdutorRuralUserControl : DataUserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The record under edit. OnMostraRegistros takes it from the event arguments by reference,
        /// so the Leave handlers change that same object in place. It is null until a record of
        /// this type has been shown or assigned.
        /// </summary>
        private PagtoTerceiroProdutorRural pagtoPREditado = null;
        private FPPag.PagtoTerceiroRegistroEditor editor;
        /// <summary>
        /// Baseline captured when a record is shown. Each editable base or rate is compared against
        /// these to decide whether it was changed from the suggested value.
        /// </summary>
        private decimal sugestaoINSSBase;
        private decimal sugestaoINSSAliquota;
        /// <summary>
        /// Only one base is kept for the INSS group. RAT and other entities contribute only their
        /// rates to the comparison, because their boxes edit nothing but a rate.
        /// </summary>
        private decimal sugestaoOutrasEntidadesAliquota;
        private decimal sugestaoRATAliquota;
        private decimal sugestaoIRRFBase;
        private decimal sugestaoIRRFAliquota;
        private decimal sugestaoISSBase;
        private decimal sugestaoISSAliquota;
        /// <summary>
        /// Read-only and placed directly on the panel, outside any group box. editadoFormDataBinder
        /// fills it from ValorLiquido, while formDataBinder binds it to an empty property.
        /// </summary>
        private WK.Windows.Forms.WKValorTextBox valorLiquidoTextBox;
        private System.Windows.Forms.Label label29;
        private WK.Windows.Forms.WKValorTextBox outrosDescontosTextBox;
        private System.Windows.Forms.GroupBox issGroupBox;
        private System.Windows.Forms.Label label16;
        private WK.Windows.Forms.WKValorTextBox issValorTextBox;
        private WK.Windows.Forms.WKValorTextBox issAliquotaTextBox;
        private WK.Windows.Forms.WKValorTextBox issBaseTextBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox irrfGroupBox;
        private System.Windows.Forms.Label label15;
        private WK.Windows.Forms.WKValorTextBox irrfValorTextBox;
        private WK.Windows.Forms.WKValorTextBox irrfAliquotaTextBox;
        private WK.Windows.Forms.WKValorTextBox irrfBaseTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox inssGroupBox;
        private System.Windows.Forms.Label label13;
        private WK.Windows.Forms.WKValorTextBox inssAliquota;
        private WK.Windows.Forms.WKValorTextBox inssValorTextBox;
        private WK.Windows.Forms.WKValorTextBox inssBaseTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Used for reading the edited values back in OnRecuperaRegistros and for the property-name
        /// lookup in VerificaAlteracoes. Computed boxes are bound to "" here, so neither use
        /// touches them.
        /// </summary>
        private WK.Windows.Forms.FormDataBinder formDataBinder;
        /// <summary>
        /// Used only for display. Besides the editable fields, it binds the computed amounts
        /// (INSSValor.Vlr, RATValor, OutrasEntidadesValor, IRRFValor.Vlr, ISSValor, ValorLiquido).
        /// </summary>
        private WK.Windows.Forms.FormDataBinder editadoFormDataBinder;
        private System.Windows.Forms.Label label14;
        private WK.Windows.Forms.WKValorTextBox outrasEntidadesValorTextBox;
        private WK.Windows.Forms.WKValorTextBox outrasEntidadesAliquotaTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private WK.Windows.Forms.WKValorTextBox ratAliquotaTextBox;
        private System.Windows.Forms.Label label1;
        private WK.Windows.Forms.WKValorTextBox ratValorTextBox;
        private System.Windows.Forms.Label label3;

        #region Componentes

        /// <summary>
        /// Obtem/Atribui o Editor deste registro
        /// </summary>
        internal FPPag.PagtoTerceiroRegistroEditor Editor
        {
            get {return this.editor;}
            set {this.editor = value;}
        }

        /// <summary>
        /// Atribui o PagtoTerceiro editado e atualiza os controles
        /// </summary>
        internal PagtoTerceiro PagtoTerceiroEditado
        {
            // The value must be a non-null PagtoTerceiroProdutorRural: null fails on ValorBruto,
            // and any other subtype fails the cast.
            set
            {
                // With a zero gross value every suggestion becomes zero, so any non-zero base or
                // rate entered afterwards is flagged as changed. Otherwise the previous baseline
                // is kept.
                if (value.ValorBruto == decimal.Zero)
                {
                    this.ZeraValoresPagtoTerceiro();
                }

                this.pagtoPREditado = (PagtoTerceiroProdutorRural)value;
                // Suggestions are not recaptured here. The assigned record is compared against
                // whatever baseline the previous record left, or against zeros, so its values that
                // differ from that baseline turn blue at once.
                this.SetaValorControles();
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Builds the controls and wires the Leave handlers and binder settings. No record is
        /// attached yet, so pagtoPREditado stays null.
        /// </summary>
        public ProdutorRuralUserControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Define os dados dos campos na tela
        /// </summary>
        /// <param name="e">Os argumentos do evento.</param>
        public override void OnMostraRegistros(RegistroEventArgs e)
        {
            // Only the first record is shown. A record of another type leaves the panel untouched
            // and pagtoPREditado null.
            this.pagtoPREditado = e.Registros[0].Editado as PagtoTerceiroProdutorRural;
            if (this.pagtoPREditado != null)
            {
                // Suggestions are captured before the refresh, so the record's own values become
                // the baseline and nothing is flagged on first display unless its Alterado flags
                // are already set.
                this.SetaSugestaoPagtoTerceiroProdutorRural(this.pagtoPREditado);
                this.SetaValorControles();

                // The computed amounts are written directly after the binder has shown the record.
                this.inssValorTextBox.Valor = this.pagtoPREditado.INSSValor.Vlr;
                this.ratValorTextBox.Valor = this.pagtoPREditado.RATValor;
                this.outrasEntidadesValorTextBox.Valor = this.pagtoPREditado.OutrasEntidadesValor;
                this.irrfValorTextBox.Valor = this.pagtoPREditado.IRRFValor.Vlr;
                this.issValorTextBox.Valor = this.pagtoPREditado.ISSValor;
                this.valorLiquidoTextBox.Valor = this.pagtoPREditado.ValorLiquido;
            }
        }

        /// <summary>
        /// The type test looks only at the first record, but the whole Registros collection is
        /// passed to Recupera.
        /// </summary>
        public override void OnRecuperaRegistros(RegistroEventArgs e)
        {
            // Reads back only what formDataBinder binds. The computed amounts are bound to an
            // empty property there and are not read back.
            if (e.Registros[0].Editado is PagtoTerceiroProdutorRural)
                this.formDataBinder.Recupera(e.Registros);
        }


        /// <summary>
        /// Sugere os valores para o PagtoTerceiro
        /// </summary>
        internal void SetaSugestaoPagtoTerceiroProdutorRural(PagtoTerceiro pagto)
        {
            // A payment of another subtype leaves all eight suggestions unchanged, so the next
            // comparison still uses the older baseline.
            PagtoTerceiroProdutorRural pagtoPR = pagto as PagtoTerceiroProdutorRural;
            if (pagtoPR != null)
            {
                // Only the .Vlr values are read. The record's Alterado flags are left as they are,
                // so a field already flagged stays blue after this call.
                this.sugestaoINSSBase = pagtoPR.INSSBase.Vlr;
                this.sugestaoINSSAliquota = pagtoPR.INSSAliquota.Vlr;
                this.sugestaoOutrasEntidadesAliquota = pagtoPR.OutrasEntidadesAliquota.Vlr;
                this.sugestaoRATAliquota = pagtoPR.RATAliquota.Vlr;
                this.sugestaoIRRFBase = pagtoPR.IRRFBase.Vlr;
                this.sugestaoIRRFAliquota = pagtoPR.IRRFAliquota.Vlr;
                this.sugestaoISSBase = pagtoPR.ISSBase.Vlr;
                this.sugestaoISSAliquota = pagtoPR.ISSAliquota.Vlr;
            }
        }

        /// <summary>
        /// Every Leave handler writes the field into the edited record and then refreshes. It
        /// requires a record to have been shown first, since pagtoPREditado is dereferenced.
        /// </summary>
        private void inssBaseTextBox_Leave(object sender, System.EventArgs e)
        {
            // Leave fires even when the value was not changed. In that case the comparison finds
            // it equal to the baseline, and the flag keeps whatever value it had.
            pagtoPREditado.INSSBase.Vlr = this.inssBaseTextBox.Valor;
            this.SetaValorControles();
        }

        private void inssAliquota_Leave(object sender, System.EventArgs e)
        {
            // The INSS rate box is named inssAliquota, without the TextBox suffix the other boxes
            // use.
            this.pagtoPREditado.INSSAliquota.Vlr = this.inssAliquota.Valor;
            this.SetaValorControles();
        }

        private void irrfBaseTextBox_Leave(object sender, System.EventArgs e)
        {
            this.pagtoPREditado.IRRFBase.Vlr = this.irrfBaseTextBox.Valor;
            this.SetaValorControles();
        }

        private void irrfAliquotaTextBox_Leave(object sender, System.EventArgs e)
        {
            this.pagtoPREditado.IRRFAliquota.Vlr = this.irrfAliquotaTextBox.Valor;
            this.SetaValorControles();
        }

        private void issBaseTextBox_Leave(object sender, System.EventArgs e)
        {
            this.pagtoPREditado.ISSBase.Vlr = this.issBaseTextBox.Valor;
            this.SetaValorControles();
        }

        private void issAliquotaTextBox_Leave(object sender, System.EventArgs e)
        {
            this.pagtoPREditado.ISSAliquota.Vlr = this.issAliquotaTextBox.Valor;
            this.SetaValorControles();
        }

        private void outrosDescontosTextBox_Leave(object sender, System.EventArgs e)
        {
            // OutrosDescontos has no Alterado flag and no suggestion. This handler only stores the
            // value and redisplays the record through the refresh.
            this.pagtoPREditado.OutrosDescontos = this.outrosDescontosTextBox.Valor;
            this.SetaValorControles();
        }

        private void outrasEntidadesAliquotaTextBox_Leave(object sender, System.EventArgs e)
        {
            this.pagtoPREditado.OutrasEntidadesAliquota.Vlr = outrasEntidadesAliquotaTextBox.Valor;
            this.SetaValorControles();
        }

        private void ratAliquotaTextBox_Leave(object sender, System.EventArgs e)
        {
            this.pagtoPREditado.RATAliquota.Vlr = ratAliquotaTextBox.Valor;
            this.SetaValorControles();
        }

        /// <summary>
        /// Order matters. Flags are set first so the binder shows up-to-date values and
        /// VerificaAlteracoes reads the new flags.
        /// </summary>
        private void SetaValorControles()
        {
            this.ComparaValoresPagtoTerceiro();
            this.editadoFormDataBinder.Mostra(this.pagtoPREditado);
            this.VerificaAlteracoes();
        }

        /// <summary>
        /// Colours changed fields blue and the rest black. It looks only one level inside group
        /// boxes, so the other-discounts and net-value boxes placed directly on the panel always
        /// keep their colour.
        /// </summary>
        private void VerificaAlteracoes()
        {
            // Only the panel's direct children are scanned, and only GroupBox instances are
            // opened.
            foreach (Control ctr in this.Controls)
            {
                if (ctr is GroupBox)
                {
                    foreach (Control ctr2 in ctr.Controls)
                    {
                        WKValorTextBox valorTextBox = ctr2 as WKValorTextBox;
                        if (valorTextBox != null)
                        {
                            bool alterado = false;
                            // The name comes from formDataBinder, not editadoFormDataBinder. The
                            // latter binds inssValorTextBox to "INSSValor.Vlr" and
                            // irrfValorTextBox to "IRRFValor.Vlr", which would pass the .Vlr test
                            // below. Every WKValorTextBox inside the groups has a non-null name in
                            // formDataBinder, so EndsWith is never called on null.
                            string bindProperty = this.formDataBinder.GetBindProperty(valorTextBox);
                            // Only properties ending in ".Vlr" carry a flag. Computed boxes bound
                            // to "" stay black.
                            if (bindProperty.EndsWith(".Vlr") && (this.pagtoPREditado != null))
                            {
                                // Example: "INSSBase.Vlr" becomes "INSSBase.Alterado", read by
                                // reflection as a bool.
                                bindProperty = bindProperty.Replace(".Vlr", ".Alterado");
                                // The reflected value is unboxed with a direct cast, so the
                                // Alterado property reached by the rewritten path must be a bool.
                                alterado = (bool)WK.ReflectionHelper.GetPropertyValue(this.pagtoPREditado, bindProperty);
                            }

                            // Colours are set both ways on every pass, so a box leaves blue only
                            // when its flag reads false.
                            if (alterado)
                            {
                                valorTextBox.ForeColor = System.Drawing.Color.Blue;
                            }
                            else
                                valorTextBox.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The flags are sticky because of |=. Once a field differs from its suggestion it stays
        /// flagged even if the user types the suggested value back. Both sides are rounded to 2
        /// places with decimal's default to-even rounding. For example, 1000.004 against 1000.00
        /// compares equal, and 2.345 rounds to 2.34.
        /// </summary>
        private void ComparaValoresPagtoTerceiro()
        {
            // Example: baseline 1500.00 and box left at 1500.00 gives false, so the flag keeps its
            // old value. Leaving it at 1650.00 gives true and sets the flag for good. A rate of
            // 2.3 against a suggested 2.30 compares equal.
            this.pagtoPREditado.INSSBase.Alterado |= (Math.Round(this.pagtoPREditado.INSSBase.Vlr, 2) != Math.Round(this.sugestaoINSSBase,2));
            this.pagtoPREditado.INSSAliquota.Alterado |= (Math.Round(this.pagtoPREditado.INSSAliquota.Vlr,2) != Math.Round(this.sugestaoINSSAliquota,2));
            this.pagtoPREditado.OutrasEntidadesAliquota.Alterado |= (Math.Round(this.pagtoPREditado.OutrasEntidadesAliquota.Vlr,2) != Math.Round(this.sugestaoOutrasEntidadesAliquota,2));
            this.pagtoPREditado.RATAliquota.Alterado |= (Math.Round(this.pagtoPREditado.RATAliquota.Vlr,2) != Math.Round(this.sugestaoRATAliquota,2));
            this.pagtoPREditado.IRRFBase.Alterado |= (Math.Round(this.pagtoPREditado.IRRFBase.Vlr,2) != Math.Round(this.sugestaoIRRFBase,2));
            this.pagtoPREditado.IRRFAliquota.Alterado |= (Math.Round(this.pagtoPREditado.IRRFAliquota.Vlr,2) != Math.Round(this.sugestaoIRRFAliquota,2));
            this.pagtoPREditado.ISSBase.Alterado |= (Math.Round(this.pagtoPREditado.ISSBase.Vlr,2) != Math.Round(this.sugestaoISSBase,2));
            // The eight lines cover the same eight fields as the suggestion fields and the
            // .Vlr-bound editable boxes. A new editable base or rate needs a suggestion field, a
            // line here and a .Vlr binding in formDataBinder.
            this.pagtoPREditado.ISSAliquota.Alterado |= (Math.Round(this.pagtoPREditado.ISSAliquota.Vlr,2) != Math.Round(this.sugestaoISSAliquota,2));
        }

        /// <summary>
        /// Called only from the PagtoTerceiroEditado setter when the gross value is zero.
        /// </summary>
        private void ZeraValoresPagtoTerceiro()
        {
            // With a zero baseline, any non-zero base or rate in the record becomes flagged at the
            // next comparison. For example, an ISS rate of 5.00 compares 5.00 against 0.00.
            this.sugestaoINSSBase = 0;
            this.sugestaoINSSAliquota = 0;
            this.sugestaoOutrasEntidadesAliquota = 0;
            this.sugestaoRATAliquota = 0;
            this.sugestaoIRRFBase = 0;
            this.sugestaoIRRFAliquota = 0;
            this.sugestaoISSBase = 0;
            this.sugestaoISSAliquota = 0;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// components is disposed only when disposing is true. The base call then releases the
        /// child controls created in InitializeComponent.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.label15 = new System.Windows.Forms.Label();
            this.irrfValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.irrfAliquotaTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.irrfBaseTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.inssGroupBox = new System.Windows.Forms.GroupBox();
            this.ratValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.outrasEntidadesValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.outrasEntidadesAliquotaTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ratAliquotaTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.inssAliquota = new WK.Windows.Forms.WKValorTextBox();
            this.inssValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.inssBaseTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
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
            this.editadoFormDataBinder.SetBindActions(this.valorLiquidoTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.valorLiquidoTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.valorLiquidoTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.valorLiquidoTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this.valorLiquidoTextBox, "");
            this.editadoFormDataBinder.SetBindProperty(this.valorLiquidoTextBox, "ValorLiquido");
            this.valorLiquidoTextBox.CasasDecimais = ((byte)(2));
            this.valorLiquidoTextBox.Location = new System.Drawing.Point(359, 221);
            this.valorLiquidoTextBox.MaximoInteiros = ((byte)(14));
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
            this.editadoFormDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label29, null);
            this.formDataBinder.SetBindProperty(this.label29, null);
            this.label29.Location = new System.Drawing.Point(237, 228);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(73, 13);
            this.label29.TabIndex = 6;
            this.label29.Text = "Valor Líquido:";
            // 
            // outrosDescontosTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.outrosDescontosTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.outrosDescontosTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.outrosDescontosTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.outrosDescontosTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this.outrosDescontosTextBox, "OutrosDescontos");
            this.editadoFormDataBinder.SetBindProperty(this.outrosDescontosTextBox, "OutrosDescontos");
            this.outrosDescontosTextBox.CasasDecimais = ((byte)(2));
            this.outrosDescontosTextBox.Location = new System.Drawing.Point(156, 221);
            this.outrosDescontosTextBox.MaximoInteiros = ((byte)(14));
            this.outrosDescontosTextBox.Name = "outrosDescontosTextBox";
            this.outrosDescontosTextBox.Size = new System.Drawing.Size(75, 20);
            this.outrosDescontosTextBox.TabIndex = 3;
            this.outrosDescontosTextBox.Text = "0,00";
            this.outrosDescontosTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.outrosDescontosTextBox.Leave += new System.EventHandler(this.outrosDescontosTextBox_Leave);
            // 
            // issGroupBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.issGroupBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.issGroupBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.issGroupBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.issGroupBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.issGroupBox, null);
            this.formDataBinder.SetBindProperty(this.issGroupBox, null);
            this.issGroupBox.Controls.Add(this.label16);
            this.issGroupBox.Controls.Add(this.issValorTextBox);
            this.issGroupBox.Controls.Add(this.issAliquotaTextBox);
            this.issGroupBox.Controls.Add(this.issBaseTextBox);
            this.issGroupBox.Controls.Add(this.label20);
            this.issGroupBox.Controls.Add(this.label26);
            this.issGroupBox.Controls.Add(this.label27);
            this.issGroupBox.Location = new System.Drawing.Point(6, 162);
            this.issGroupBox.Name = "issGroupBox";
            this.issGroupBox.Size = new System.Drawing.Size(680, 48);
            this.issGroupBox.TabIndex = 2;
            this.issGroupBox.TabStop = false;
            this.issGroupBox.Text = "ISS";
            // 
            // label16
            // 
            this.editadoFormDataBinder.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label16, null);
            this.formDataBinder.SetBindProperty(this.label16, null);
            this.label16.Location = new System.Drawing.Point(428, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(15, 14);
            this.label16.TabIndex = 5;
            this.label16.Text = "%";
            // 
            // issValorTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.issValorTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.issValorTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.issValorTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.issValorTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this.issValorTextBox, "");
            this.editadoFormDataBinder.SetBindProperty(this.issValorTextBox, "ISSValor");
            this.issValorTextBox.CasasDecimais = ((byte)(2));
            this.issValorTextBox.Location = new System.Drawing.Point(599, 16);
            this.issValorTextBox.MaximoInteiros = ((byte)(14));
            this.issValorTextBox.Name = "issValorTextBox";
            this.issValorTextBox.ReadOnly = true;
            this.issValorTextBox.Size = new System.Drawing.Size(75, 20);
            this.issValorTextBox.TabIndex = 2;
            this.issValorTextBox.Text = "0,00";
            this.issValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // issAliquotaTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.issAliquotaTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.issAliquotaTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.issAliquotaTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.issAliquotaTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this.issAliquotaTextBox, "ISSAliquota.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.issAliquotaTextBox, "ISSAliquota.Vlr");
            this.issAliquotaTextBox.CasasDecimais = ((byte)(2));
            this.issAliquotaTextBox.Location = new System.Drawing.Point(353, 16);
            this.issAliquotaTextBox.MaximoInteiros = ((byte)(14));
            this.issAliquotaTextBox.Name = "issAliquotaTextBox";
            this.issAliquotaTextBox.Size = new System.Drawing.Size(75, 20);
            this.issAliquotaTextBox.TabIndex = 1;
            this.issAliquotaTextBox.Text = "0,00";
            this.issAliquotaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.issAliquotaTextBox.Leave += new System.EventHandler(this.issAliquotaTextBox_Leave);
            // 
            // issBaseTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.issBaseTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.issBaseTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.issBaseTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.issBaseTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this.issBaseTextBox, "ISSBase.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.issBaseTextBox, "ISSBase.Vlr");
            this.issBaseTextBox.CasasDecimais = ((byte)(2));
            this.issBaseTextBox.Location = new System.Drawing.Point(150, 16);
            this.issBaseTextBox.MaximoInteiros = ((byte)(14));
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
            this.editadoFormDataBinder.SetBindActions(this.label20, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label20, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label20, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label20, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label20, null);
            this.formDataBinder.SetBindProperty(this.label20, null);
            this.label20.Location = new System.Drawing.Point(449, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(54, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "Valor ISS:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label26, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label26, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label26, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label26, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label26, null);
            this.formDataBinder.SetBindProperty(this.label26, null);
            this.label26.Location = new System.Drawing.Point(231, 23);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(27, 13);
            this.label26.TabIndex = 4;
            this.label26.Text = "ISS:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label27, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label27, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label27, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label27, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label27, null);
            this.formDataBinder.SetBindProperty(this.label27, null);
            this.label27.Location = new System.Drawing.Point(6, 23);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(54, 13);
            this.label27.TabIndex = 3;
            this.label27.Text = "Base ISS:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label28, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label28, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label28, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label28, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label28, null);
            this.formDataBinder.SetBindProperty(this.label28, null);
            this.label28.Location = new System.Drawing.Point(12, 228);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(95, 13);
            this.label28.TabIndex = 5;
            this.label28.Text = "Outros Descontos:";
            // 
            // irrfGroupBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.irrfGroupBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.irrfGroupBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.irrfGroupBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.irrfGroupBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.irrfGroupBox, null);
            this.formDataBinder.SetBindProperty(this.irrfGroupBox, null);
            this.irrfGroupBox.Controls.Add(this.label15);
            this.irrfGroupBox.Controls.Add(this.irrfValorTextBox);
            this.irrfGroupBox.Controls.Add(this.irrfAliquotaTextBox);
            this.irrfGroupBox.Controls.Add(this.irrfBaseTextBox);
            this.irrfGroupBox.Controls.Add(this.label17);
            this.irrfGroupBox.Controls.Add(this.label18);
            this.irrfGroupBox.Controls.Add(this.label19);
            this.irrfGroupBox.Location = new System.Drawing.Point(6, 108);
            this.irrfGroupBox.Name = "irrfGroupBox";
            this.irrfGroupBox.Size = new System.Drawing.Size(680, 48);
            this.irrfGroupBox.TabIndex = 1;
            this.irrfGroupBox.TabStop = false;
            this.irrfGroupBox.Text = "IRRF";
            // 
            // label15
            // 
            this.editadoFormDataBinder.SetBindActions(this.label15, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label15, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label15, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label15, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label15, null);
            this.formDataBinder.SetBindProperty(this.label15, null);
            this.label15.Location = new System.Drawing.Point(428, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(15, 14);
            this.label15.TabIndex = 5;
            this.label15.Text = "%";
            // 
            // irrfValorTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.irrfValorTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.irrfValorTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.irrfValorTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.irrfValorTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this.irrfValorTextBox, "");
            this.editadoFormDataBinder.SetBindProperty(this.irrfValorTextBox, "IRRFValor.Vlr");
            this.irrfValorTextBox.CasasDecimais = ((byte)(2));
            this.irrfValorTextBox.Location = new System.Drawing.Point(599, 16);
            this.irrfValorTextBox.MaximoInteiros = ((byte)(14));
            this.irrfValorTextBox.Name = "irrfValorTextBox";
            this.irrfValorTextBox.ReadOnly = true;
            this.irrfValorTextBox.Size = new System.Drawing.Size(75, 20);
            this.irrfValorTextBox.TabIndex = 2;
            this.irrfValorTextBox.Text = "0,00";
            this.irrfValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // irrfAliquotaTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.irrfAliquotaTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.irrfAliquotaTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.irrfAliquotaTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.irrfAliquotaTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this.irrfAliquotaTextBox, "IRRFAliquota.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.irrfAliquotaTextBox, "IRRFAliquota.Vlr");
            this.irrfAliquotaTextBox.CasasDecimais = ((byte)(2));
            this.irrfAliquotaTextBox.Location = new System.Drawing.Point(353, 16);
            this.irrfAliquotaTextBox.MaximoInteiros = ((byte)(14));
            this.irrfAliquotaTextBox.Name = "irrfAliquotaTextBox";
            this.irrfAliquotaTextBox.Size = new System.Drawing.Size(75, 20);
            this.irrfAliquotaTextBox.TabIndex = 1;
            this.irrfAliquotaTextBox.Text = "0,00";
            this.irrfAliquotaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.irrfAliquotaTextBox.Leave += new System.EventHandler(this.irrfAliquotaTextBox_Leave);
            // 
            // irrfBaseTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.irrfBaseTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.irrfBaseTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.irrfBaseTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.irrfBaseTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this.irrfBaseTextBox, "IRRFBase.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.irrfBaseTextBox, "IRRFBase.Vlr");
            this.irrfBaseTextBox.CasasDecimais = ((byte)(2));
            this.irrfBaseTextBox.Location = new System.Drawing.Point(150, 16);
            this.irrfBaseTextBox.MaximoInteiros = ((byte)(14));
            this.irrfBaseTextBox.Name = "irrfBaseTextBox";
            this.irrfBaseTextBox.Size = new System.Drawing.Size(75, 20);
            this.irrfBaseTextBox.TabIndex = 0;
            this.irrfBaseTextBox.Text = "0,00";
            this.irrfBaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.irrfBaseTextBox.Leave += new System.EventHandler(this.irrfBaseTextBox_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label17, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label17, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label17, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label17, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label17, null);
            this.formDataBinder.SetBindProperty(this.label17, null);
            this.label17.Location = new System.Drawing.Point(449, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Valor IRRF:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label18, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label18, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label18, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label18, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label18, null);
            this.formDataBinder.SetBindProperty(this.label18, null);
            this.label18.Location = new System.Drawing.Point(231, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "IRRF:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label19, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label19, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label19, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label19, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label19, null);
            this.formDataBinder.SetBindProperty(this.label19, null);
            this.label19.Location = new System.Drawing.Point(6, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(62, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "Base IRRF:";
            // 
            // inssGroupBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.inssGroupBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.inssGroupBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.inssGroupBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.inssGroupBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.inssGroupBox, null);
            this.formDataBinder.SetBindProperty(this.inssGroupBox, null);
            this.inssGroupBox.Controls.Add(this.ratValorTextBox);
            this.inssGroupBox.Controls.Add(this.label14);
            this.inssGroupBox.Controls.Add(this.outrasEntidadesValorTextBox);
            this.inssGroupBox.Controls.Add(this.outrasEntidadesAliquotaTextBox);
            this.inssGroupBox.Controls.Add(this.label10);
            this.inssGroupBox.Controls.Add(this.label11);
            this.inssGroupBox.Controls.Add(this.label2);
            this.inssGroupBox.Controls.Add(this.label13);
            this.inssGroupBox.Controls.Add(this.ratAliquotaTextBox);
            this.inssGroupBox.Controls.Add(this.inssAliquota);
            this.inssGroupBox.Controls.Add(this.inssValorTextBox);
            this.inssGroupBox.Controls.Add(this.inssBaseTextBox);
            this.inssGroupBox.Controls.Add(this.label1);
            this.inssGroupBox.Controls.Add(this.label8);
            this.inssGroupBox.Controls.Add(this.label3);
            this.inssGroupBox.Controls.Add(this.label4);
            this.inssGroupBox.Controls.Add(this.label6);
            this.inssGroupBox.Location = new System.Drawing.Point(6, 3);
            this.inssGroupBox.Name = "inssGroupBox";
            this.inssGroupBox.Size = new System.Drawing.Size(680, 99);
            this.inssGroupBox.TabIndex = 0;
            this.inssGroupBox.TabStop = false;
            this.inssGroupBox.Text = "INSS";
            // 
            // ratValorTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.ratValorTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.ratValorTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.ratValorTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.ratValorTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this.ratValorTextBox, "");
            this.editadoFormDataBinder.SetBindProperty(this.ratValorTextBox, "RATValor");
            this.ratValorTextBox.CasasDecimais = ((byte)(2));
            this.ratValorTextBox.Location = new System.Drawing.Point(599, 42);
            this.ratValorTextBox.MaximoInteiros = ((byte)(14));
            this.ratValorTextBox.Name = "ratValorTextBox";
            this.ratValorTextBox.ReadOnly = true;
            this.ratValorTextBox.Size = new System.Drawing.Size(75, 20);
            this.ratValorTextBox.TabIndex = 11;
            this.ratValorTextBox.Text = "0,00";
            this.ratValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label14, null);
            this.formDataBinder.SetBindProperty(this.label14, null);
            this.label14.Location = new System.Drawing.Point(428, 74);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 13);
            this.label14.TabIndex = 14;
            this.label14.Text = "%";
            // 
            // outrasEntidadesValorTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.outrasEntidadesValorTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.outrasEntidadesValorTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.outrasEntidadesValorTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.outrasEntidadesValorTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this.outrasEntidadesValorTextBox, "");
            this.editadoFormDataBinder.SetBindProperty(this.outrasEntidadesValorTextBox, "OutrasEntidadesValor");
            this.outrasEntidadesValorTextBox.CasasDecimais = ((byte)(2));
            this.outrasEntidadesValorTextBox.Location = new System.Drawing.Point(599, 68);
            this.outrasEntidadesValorTextBox.MaximoInteiros = ((byte)(14));
            this.outrasEntidadesValorTextBox.Name = "outrasEntidadesValorTextBox";
            this.outrasEntidadesValorTextBox.ReadOnly = true;
            this.outrasEntidadesValorTextBox.Size = new System.Drawing.Size(75, 20);
            this.outrasEntidadesValorTextBox.TabIndex = 16;
            this.outrasEntidadesValorTextBox.Text = "0,00";
            this.outrasEntidadesValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // outrasEntidadesAliquotaTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.outrasEntidadesAliquotaTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.outrasEntidadesAliquotaTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.outrasEntidadesAliquotaTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.outrasEntidadesAliquotaTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this.outrasEntidadesAliquotaTextBox, "OutrasEntidadesAliquota.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.outrasEntidadesAliquotaTextBox, "OutrasEntidadesAliquota.Vlr");
            this.outrasEntidadesAliquotaTextBox.CasasDecimais = ((byte)(2));
            this.outrasEntidadesAliquotaTextBox.Location = new System.Drawing.Point(353, 68);
            this.outrasEntidadesAliquotaTextBox.MaximoInteiros = ((byte)(14));
            this.outrasEntidadesAliquotaTextBox.Name = "outrasEntidadesAliquotaTextBox";
            this.outrasEntidadesAliquotaTextBox.Size = new System.Drawing.Size(75, 20);
            this.outrasEntidadesAliquotaTextBox.TabIndex = 13;
            this.outrasEntidadesAliquotaTextBox.Text = "0,00";
            this.outrasEntidadesAliquotaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.outrasEntidadesAliquotaTextBox.Leave += new System.EventHandler(this.outrasEntidadesAliquotaTextBox_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label10, null);
            this.formDataBinder.SetBindProperty(this.label10, null);
            this.label10.Location = new System.Drawing.Point(449, 75);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(118, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Valor Outras Entidades:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label11, null);
            this.formDataBinder.SetBindProperty(this.label11, null);
            this.label11.Location = new System.Drawing.Point(231, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Outras Entidades:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label2, null);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.label2.Location = new System.Drawing.Point(428, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "%";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label13, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label13, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label13, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label13, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label13, null);
            this.formDataBinder.SetBindProperty(this.label13, null);
            this.label13.Location = new System.Drawing.Point(428, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(15, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "%";
            // 
            // ratAliquotaTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.ratAliquotaTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.ratAliquotaTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.ratAliquotaTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.ratAliquotaTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this.ratAliquotaTextBox, "RATAliquota.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.ratAliquotaTextBox, "RATAliquota.Vlr");
            this.ratAliquotaTextBox.CasasDecimais = ((byte)(2));
            this.ratAliquotaTextBox.Location = new System.Drawing.Point(353, 42);
            this.ratAliquotaTextBox.MaximoInteiros = ((byte)(14));
            this.ratAliquotaTextBox.Name = "ratAliquotaTextBox";
            this.ratAliquotaTextBox.Size = new System.Drawing.Size(75, 20);
            this.ratAliquotaTextBox.TabIndex = 8;
            this.ratAliquotaTextBox.Text = "0,00";
            this.ratAliquotaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ratAliquotaTextBox.Leave += new System.EventHandler(this.ratAliquotaTextBox_Leave);
            // 
            // inssAliquota
            // 
            this.editadoFormDataBinder.SetBindActions(this.inssAliquota, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.inssAliquota, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.inssAliquota, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.inssAliquota, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this.inssAliquota, "INSSAliquota.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.inssAliquota, "INSSAliquota.Vlr");
            this.inssAliquota.CasasDecimais = ((byte)(2));
            this.inssAliquota.Location = new System.Drawing.Point(353, 16);
            this.inssAliquota.MaximoInteiros = ((byte)(14));
            this.inssAliquota.Name = "inssAliquota";
            this.inssAliquota.Size = new System.Drawing.Size(75, 20);
            this.inssAliquota.TabIndex = 3;
            this.inssAliquota.Text = "0,00";
            this.inssAliquota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inssAliquota.Leave += new System.EventHandler(this.inssAliquota_Leave);
            // 
            // inssValorTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.inssValorTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Update);
            this.formDataBinder.SetBindActions(this.inssValorTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Update);
            this.formDataBinder.SetBindFormat(this.inssValorTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.inssValorTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this.inssValorTextBox, "");
            this.editadoFormDataBinder.SetBindProperty(this.inssValorTextBox, "INSSValor.Vlr");
            this.inssValorTextBox.CasasDecimais = ((byte)(2));
            this.inssValorTextBox.Location = new System.Drawing.Point(599, 16);
            this.inssValorTextBox.MaximoInteiros = ((byte)(14));
            this.inssValorTextBox.Name = "inssValorTextBox";
            this.inssValorTextBox.ReadOnly = true;
            this.inssValorTextBox.Size = new System.Drawing.Size(75, 20);
            this.inssValorTextBox.TabIndex = 6;
            this.inssValorTextBox.Text = "0,00";
            this.inssValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // inssBaseTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.inssBaseTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.inssBaseTextBox, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.inssBaseTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.inssBaseTextBox, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this.inssBaseTextBox, "INSSBase.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.inssBaseTextBox, "INSSBase.Vlr");
            this.inssBaseTextBox.CasasDecimais = ((byte)(2));
            this.inssBaseTextBox.Location = new System.Drawing.Point(150, 16);
            this.inssBaseTextBox.MaximoInteiros = ((byte)(14));
            this.inssBaseTextBox.Name = "inssBaseTextBox";
            this.inssBaseTextBox.Size = new System.Drawing.Size(75, 20);
            this.inssBaseTextBox.TabIndex = 1;
            this.inssBaseTextBox.Text = "0,00";
            this.inssBaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inssBaseTextBox.Leave += new System.EventHandler(this.inssBaseTextBox_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label1, null);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.label1.Location = new System.Drawing.Point(231, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "RAT:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label8, null);
            this.formDataBinder.SetBindProperty(this.label8, null);
            this.label8.Location = new System.Drawing.Point(231, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "INSS:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label3, null);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.label3.Location = new System.Drawing.Point(449, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Valor RAT:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label4, null);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.label4.Location = new System.Drawing.Point(449, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Valor INSS:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Valor);
            this.editadoFormDataBinder.SetBindProperty(this.label6, null);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.label6.Location = new System.Drawing.Point(6, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Base INSS:";
            // 
            // formDataBinder
            // 
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.editadoFormDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Clear);
            this.editadoFormDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Valor);
            this.formDataBinder.SetBindProperty(this, null);
            this.editadoFormDataBinder.SetBindProperty(this, null);
            // 
            // ProdutorRuralUserControl
            // 
            this.Controls.Add(this.valorLiquidoTextBox);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.outrosDescontosTextBox);
            this.Controls.Add(this.issGroupBox);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.irrfGroupBox);
            this.Controls.Add(this.inssGroupBox);
            this.Name = "ProdutorRuralUserControl";
            this.Size = new System.Drawing.Size(686, 250);
            this.issGroupBox.ResumeLayout(false);
            this.issGroupBox.PerformLayout();
            this.irrfGroupBox.ResumeLayout(false);
            this.irrfGroupBox.PerformLayout();
            this.inssGroupBox.ResumeLayout(false);
            this.inssGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
