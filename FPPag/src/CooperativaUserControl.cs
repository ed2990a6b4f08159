/*
 * Edits the INSS, IRRF and ISS deductions and other discounts of a cooperative third-party payment
 * held in pagtoCooperativaEditado. When a record is shown, its current base and rate values are
 * copied into the sugestao fields, and the object is redisplayed through editadoFormDataBinder.
 * Each Leave handler writes one box back into the shared object and calls SetaValorControles,
 * which marks fields that differ from their suggestion as Alterado, redisplays the object and
 * paints marked boxes blue. Suggestions must be captured before the first comparison, or every
 * nonzero field gets flagged. A custom validator caps the sum of the four INSS bases at the gross
 * value.
 */
namespace FPPag
{
    using System;
    using System.Windows.Forms;
    using ELDETEC.Radar.Folha.Objetos;
    using WK.Windows.Forms;
    using WK.Windows.Forms.Validators;

    /// <summary>
    /// Tela para editar os campos de cooperativa de pagamentos a terceiros.
    /// </summary>
    public partial class CooperativaUserControl : DataUserControl
    {
        /// <summary>
        /// Controle para editar o registro editor pagtoTerceiroRegistroEditor de cooperativa
        /// </summary>
        private PagtoTerceiroRegistroEditor editor;

        /// <summary>
        /// PagtoTerceiroCooperativa que está sendo editado.
        /// </summary>
        private PagtoTerceiroCooperativa pagtoCooperativaEditado;

        /// <summary>
        /// Validador customizado para bases de INSS
        /// </summary>
        private CustomValidator basesINSSCustomValidator;
        
        /// <summary>
        /// Sugestão de valor para campo INSSBase.Vlr
        /// </summary>
        private decimal sugestaoINSSBase;

        /// <summary>
        /// Sugestão de valor para campo INSSAliquota.Vlr
        /// </summary>
        private decimal sugestaoINSSAliquota;

        /// <summary>
        /// Sugestão de valor para campo IRRFBase.Vlr
        /// </summary>
        private decimal sugestaoIRRFBase;
        
        /// <summary>
        /// Sugestão de valor para campo IRRFAliquota.Vlr
        /// </summary>
        private decimal sugestaoIRRFAliquota;

        /// <summary>
        /// Sugestão de valor para campo ISSBase.Vlr
        /// </summary>
        private decimal sugestaoISSBase;

        /// <summary>
        /// Sugestão de valor para campo ISSAliquota.Vlr
        /// </summary>
        private decimal sugestaoISSAliquota;

        /// <summary>
        /// Sugestão de valor para campo INSS15AnosBase.Vlr
        /// </summary>
        private decimal sugestaoINSS15AnosBase;

        /// <summary>
        /// Sugestão de valor para campo INSS20AnosBase.Vlr
        /// </summary>
        private decimal sugestaoINSS20AnosBase;

        /// <summary>
        /// Sugestão de valor para campo INSS25AnosBase.Vlr
        /// </summary>
        private decimal sugestaoINSS25AnosBase;

        /// <summary>
        /// Controle para editar o registro editor pagtoTerceiroRegistroEditor de cooperativa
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
        /// Set para PagtoTerceiroCooperativa que está sendo editado.
        /// </summary>
        internal PagtoTerceiro PagtoTerceiroEditado
        {
            // The value must not be null, because ValorBruto is read first, and must be a
            // PagtoTerceiroCooperativa, because the direct cast throws otherwise. When ValorBruto
            // is nonzero, the suggestions kept from the last SetaSugestaoPagtoTerceiroCooperativa
            // call stay in force.
            set
            {
                if (value.ValorBruto == 0)
                {
                    // With all suggestions at zero, any nonzero field counts as altered on the
                    // next comparison. For example, an INSSBase.Vlr of 100 against a suggestion of
                    // 0 gets Alterado set to true.
                    this.ZeraValoresPagtoTerceiro();
                }

                this.pagtoCooperativaEditado = (PagtoTerceiroCooperativa)value;
                this.SetaValorControles();
            }
        }
        #region Construtor

        public CooperativaUserControl()
        {
            this.InitializeComponent();
        }

        #endregion
        #region ControlesForm


        public override void OnMostraRegistros(RegistroEventArgs e)
        {
            // Only the first record is used. The as-cast yields null for any other payment type,
            // and the method then leaves the controls untouched.
            this.pagtoCooperativaEditado = e.Registros[0].Editado as PagtoTerceiroCooperativa;
            if (this.pagtoCooperativaEditado != null)
            {
                // Suggestions are taken from the object itself just before SetaValorControles
                // runs, so that comparison adds no new Alterado flags. Only flags already stored
                // on the object keep their boxes blue.
                this.SetaSugestaoPagtoTerceiroCooperativa(this.pagtoCooperativaEditado);
                this.SetaValorControles();
            }

            if (this.pagtoCooperativaEditado == null)
            {
                return;
            }

            // After the binder redisplay, these lines copy the computed amounts straight into the
            // read-only boxes. formDataBinder maps all of these boxes to an empty property, and
            // inssValorTextBox has DataBindActions.None on both binders.
            this.inssValorTextBox.Valor = this.pagtoCooperativaEditado.INSSValor.Vlr;
            this.inss15ValorTextBox.Valor = this.pagtoCooperativaEditado.INSS15AnosValor;
            this.inss20ValorTextBox.Valor = this.pagtoCooperativaEditado.INSS20AnosValor;
            this.inss25ValorTextBox.Valor = this.pagtoCooperativaEditado.INSS25AnosValor;
            this.irrfValorTextBox.Valor = this.pagtoCooperativaEditado.IRRFValor.Vlr;
            this.issValorTextBox.Valor = this.pagtoCooperativaEditado.ISSValor;
            this.valorLiquidoTextBox.Valor = this.pagtoCooperativaEditado.ValorLiquido;
        }
        
        public override void OnRecuperaRegistros(RegistroEventArgs e)
        {
            // The form recovers through formDataBinder, not editadoFormDataBinder. There, the
            // computed-value boxes are bound to an empty property, unlike the editable bases,
            // rates and other discounts.
            if (e.Registros[0].Editado is PagtoTerceiroCooperativa)
            {
                this.formDataBinder.Recupera(e.Registros);
            }
        }

        public override void SetFormValidator(FormValidator formValidator)
        {
            // The validator is attached to inssBaseTextBox, but its check covers all four INSS
            // base boxes. Each call creates and registers a new instance.
            this.basesINSSCustomValidator = new CustomValidator();
            formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[]
                                                  {
                                                      this.basesINSSCustomValidator
                                                  });
            this.basesINSSCustomValidator.ControlToValidate = this.inssBaseTextBox;
            this.basesINSSCustomValidator.Enabled = true;
            this.basesINSSCustomValidator.ErrorMessage = "A soma das bases de INSS deve ser menor ou igual ao valor bruto do pagamento.";
            this.basesINSSCustomValidator.CustomValidation += new CustomValidationEventHandler(this.basesINSSCustomValidator_CustomValidation);
        }

        void basesINSSCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // A disabled control, or one with no payment loaded, never blocks the form.
            if (!this.Enabled)
            {
                e.IsValid = true;
                return;
            }

            if (this.pagtoCooperativaEditado == null)
            {
                e.IsValid = true;
                return;
            }

            // Equality passes. For example, bases 500 + 200 + 0 + 0 = 700 are valid against a
            // ValorBruto of 700 and invalid against 650. The box values are summed, not the
            // object's fields, so unsaved typing is included.
            e.IsValid = (this.inssBaseTextBox.Valor + this.inss15BaseTextBox.Valor + this.inss20BaseTextBox.Valor + this.inss25BaseTextBox.Valor) <= this.pagtoCooperativaEditado.ValorBruto;
        }
        #endregion
        #region Métodos Internos
        /// <summary>
        /// Seta a sugestão de valores de acordo com o PagtoTerceiroCooperativa
        /// </summary>
        internal void SetaSugestaoPagtoTerceiroCooperativa(PagtoTerceiro pagto)
        {
            // Input of any other payment type leaves the previous suggestions in place.
            PagtoTerceiroCooperativa pagtoCooperativa = pagto as PagtoTerceiroCooperativa;
            if (pagtoCooperativa != null)
            {
                this.sugestaoINSSBase = pagtoCooperativa.INSSBase.Vlr;
                this.sugestaoINSSAliquota = pagtoCooperativa.INSSAliquota.Vlr;
                this.sugestaoIRRFBase = pagtoCooperativa.IRRFBase.Vlr;
                this.sugestaoIRRFAliquota = pagtoCooperativa.IRRFAliquota.Vlr;
                this.sugestaoISSBase = pagtoCooperativa.ISSBase.Vlr;
                this.sugestaoISSAliquota = pagtoCooperativa.ISSAliquota.Vlr;
                this.sugestaoINSS15AnosBase = pagtoCooperativa.INSS15AnosBase.Vlr;
                this.sugestaoINSS20AnosBase = pagtoCooperativa.INSS20AnosBase.Vlr;
                this.sugestaoINSS25AnosBase = pagtoCooperativa.INSS25AnosBase.Vlr;
            }
        }

        private void inssBaseTextBox_Leave(object sender, EventArgs e)
        {
            // Every Leave handler dereferences pagtoCooperativaEditado directly, so a record must
            // have been loaded before focus can leave these boxes.
            this.pagtoCooperativaEditado.INSSBase.Vlr = this.inssBaseTextBox.Valor;
            this.SetaValorControles();
        }

        private void inssAliquota_Leave(object sender, EventArgs e)
        {
            this.pagtoCooperativaEditado.INSSAliquota.Vlr = this.inssAliquota.Valor;
            this.SetaValorControles();
        }

        private void inss15BaseTextBox_Leave(object sender, EventArgs e)
        {
            this.pagtoCooperativaEditado.INSS15AnosBase.Vlr = this.inss15BaseTextBox.Valor;
            this.SetaValorControles();
        }
        private void inss15AliquotaTextBox_Leave(object sender, EventArgs e)
        {
            // The 15, 20 and 25-year rates are plain decimals with no Alterado flag.
            // ComparaValoresPagtoTerceiro does not cover them, and VerificaAlteracoes always
            // leaves their boxes black, because their bind property does not end in ".Vlr".
            this.pagtoCooperativaEditado.INSS15AnosAliquota = this.inss15AliquotaTextBox.Valor;
            this.SetaValorControles();
        }
        private void inss20BaseTextBox_Leave(object sender, EventArgs e)
        {
            this.pagtoCooperativaEditado.INSS20AnosBase.Vlr = this.inss20BaseTextBox.Valor;
            this.SetaValorControles();
        }
        private void inss20AliquotaTextBox_Leave(object sender, EventArgs e)
        {
            this.pagtoCooperativaEditado.INSS20AnosAliquota = this.inss20AliquotaTextBox.Valor;
            this.SetaValorControles();
        }
        private void inss25BaseTextBox_Leave(object sender, EventArgs e)
        {
            this.pagtoCooperativaEditado.INSS25AnosBase.Vlr = this.inss25BaseTextBox.Valor;
            this.SetaValorControles();
        }
        private void inss25AliquotaTextBox_Leave(object sender, EventArgs e)
        {
            this.pagtoCooperativaEditado.INSS25AnosAliquota = this.inss25AliquotaTextBox.Valor;
            this.SetaValorControles();
        }

        private void irrfBaseTextBox_Leave(object sender, EventArgs e)
        {
            this.pagtoCooperativaEditado.IRRFBase.Vlr = this.irrfBaseTextBox.Valor;
            this.SetaValorControles();

            // This runs after SetaValorControles, so the zero written here replaces whatever IRRF
            // value the binder redisplayed.
            this.AtualizarValorIRRF();
        }

        private void irrfAliquotaTextBox_Leave(object sender, EventArgs e)
        {
            this.pagtoCooperativaEditado.IRRFAliquota.Vlr = this.irrfAliquotaTextBox.Valor;
            this.SetaValorControles();

            this.AtualizarValorIRRF();
        }

        private void AtualizarValorIRRF()
        {
            // The IRRF value is set to 0 whatever the base and rate are, and the read-only box is
            // updated to match.
            this.pagtoCooperativaEditado.IRRFValor.Vlr = 0;
            this.irrfValorTextBox.Valor = this.pagtoCooperativaEditado.IRRFValor.Vlr;
        }

        private void issBaseTextBox_Leave(object sender, EventArgs e)
        {
            this.pagtoCooperativaEditado.ISSBase.Vlr = this.issBaseTextBox.Valor;
            this.SetaValorControles();
        }

        private void issAliquotaTextBox_Leave(object sender, EventArgs e)
        {
            this.pagtoCooperativaEditado.ISSAliquota.Vlr = this.issAliquotaTextBox.Valor;
            this.SetaValorControles();
        }
        private void outrosDescontosTextBox_Leave(object sender, EventArgs e)
        {
            // OutrosDescontos is a plain decimal with no Alterado tracking. Its box sits outside
            // every GroupBox, so VerificaAlteracoes never colors it.
            this.pagtoCooperativaEditado.OutrosDescontos = this.outrosDescontosTextBox.Valor;
            this.SetaValorControles();
        }

        /// <summary>
        /// Seta os valores no form de acordo com o PagtoTerceiroCooperativa
        /// </summary>
        private void SetaValorControles()
        {
            // The order is required. Flags must be updated before VerificaAlteracoes reads them to
            // choose colors, and the binder must show the current object before the boxes are
            // recolored.
            this.ComparaValoresPagtoTerceiro();

            this.editadoFormDataBinder.Mostra(this.pagtoCooperativaEditado);

            this.VerificaAlteracoes();
        }

        /// <summary>
        /// Verifica e Marca as alterações feitas pelo Usuário
        /// </summary>
        private void VerificaAlteracoes()
        {
            // Only boxes that are direct children of a GroupBox are visited. The top-level
            // other-discounts and net-value boxes keep their default color.
            foreach (Control control in this.Controls)
            {
                if (control is GroupBox)
                {
                    foreach (Control ctrl in control.Controls)
                    {
                        WKValorTextBox textbox = ctrl as WKValorTextBox;
                        if (textbox != null)
                        {
                            bool alterado = false;
                            // Names come from formDataBinder, where computed-value boxes have an
                            // empty property. Those names fail the ".Vlr" test, so those boxes
                            // stay black.
                            string propriedade = this.formDataBinder.GetBindProperty(textbox);
                            if (propriedade.EndsWith(".Vlr") && this.pagtoCooperativaEditado != null)
                            {
                                // For example, "INSSBase.Vlr" becomes "INSSBase.Alterado", and
                                // that flag is read from the edited object by property path.
                                propriedade = propriedade.Replace(".Vlr", ".Alterado");
                                alterado = (bool)WK.ReflectionHelper.GetPropertyValue(this.pagtoCooperativaEditado, propriedade);
                            }
                            if (alterado)
                            {
                                textbox.ForeColor = System.Drawing.Color.Blue;
                            }
                            else
                            {
                                textbox.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Verifica se os valores editados pelo usuário são diferentes da sugestão passada pela tela
        /// e seta os valores editados como alterados
        /// </summary>
        private void ComparaValoresPagtoTerceiro()
        {
            // Flags are sticky: once Alterado is true, the OR keeps it true, even if the user
            // types the suggested value back. Both sides are rounded to 2 places with Math.Round's
            // default midpoint-to-even rule. So 100.004 against 100.00 is not flagged, and 100.005
            // also rounds to 100.00, while 100.015 rounds to 100.02 and is flagged against 100.01.
            this.pagtoCooperativaEditado.INSSBase.Alterado = this.pagtoCooperativaEditado.INSSBase.Alterado ||
                                                             Math.Round(this.pagtoCooperativaEditado.INSSBase.Vlr, 2) != Math.Round(this.sugestaoINSSBase, 2);
            this.pagtoCooperativaEditado.INSSAliquota.Alterado = this.pagtoCooperativaEditado.INSSAliquota.Alterado ||
                                                                 Math.Round(this.pagtoCooperativaEditado.INSSAliquota.Vlr, 2) != Math.Round(this.sugestaoINSSAliquota, 2);
            this.pagtoCooperativaEditado.IRRFBase.Alterado = this.pagtoCooperativaEditado.IRRFBase.Alterado ||
                                                             Math.Round(this.pagtoCooperativaEditado.IRRFBase.Vlr, 2) !=  Math.Round(this.sugestaoIRRFBase, 2);
            this.pagtoCooperativaEditado.IRRFAliquota.Alterado = this.pagtoCooperativaEditado.IRRFAliquota.Alterado ||
                                                                 Math.Round(this.pagtoCooperativaEditado.IRRFAliquota.Vlr, 2) != Math.Round(this.sugestaoIRRFAliquota, 2);
            this.pagtoCooperativaEditado.ISSBase.Alterado = this.pagtoCooperativaEditado.ISSBase.Alterado ||
                                                            Math.Round(this.pagtoCooperativaEditado.ISSBase.Vlr, 2) != Math.Round(this.sugestaoISSBase, 2);
            this.pagtoCooperativaEditado.ISSAliquota.Alterado = this.pagtoCooperativaEditado.ISSAliquota.Alterado ||
                                                                 Math.Round(this.pagtoCooperativaEditado.ISSAliquota.Vlr, 2) != Math.Round(this.sugestaoISSAliquota, 2);
            this.pagtoCooperativaEditado.INSS15AnosBase.Alterado = this.pagtoCooperativaEditado.INSS15AnosBase.Alterado ||
                                                                   Math.Round(this.pagtoCooperativaEditado.INSS15AnosBase.Vlr, 2) != Math.Round(this.sugestaoINSS15AnosBase, 2);
            this.pagtoCooperativaEditado.INSS20AnosBase.Alterado = this.pagtoCooperativaEditado.INSS20AnosBase.Alterado ||
                                                                   Math.Round(this.pagtoCooperativaEditado.INSS20AnosBase.Vlr, 2) != Math.Round(this.sugestaoINSS20AnosBase, 2);
            this.pagtoCooperativaEditado.INSS25AnosBase.Alterado = this.pagtoCooperativaEditado.INSS25AnosBase.Alterado ||
                                                                   Math.Round(this.pagtoCooperativaEditado.INSS25AnosBase.Vlr, 2) != Math.Round(this.sugestaoINSS25AnosBase, 2);
        }

        /// <summary>
        /// Zero os valores de sugestão pois não tem nenhum pagamento a terceiro editado com esses valores zero
        /// </summary>
        private void ZeraValoresPagtoTerceiro()
        {
            // new decimal() is 0, so every later comparison is made against zero until suggestions
            // are captured again.
            this.sugestaoINSSBase = new decimal();
            this.sugestaoINSSAliquota = new decimal();
            this.sugestaoIRRFBase = new decimal();
            this.sugestaoIRRFAliquota = new decimal();
            this.sugestaoISSBase = new decimal();
            this.sugestaoISSAliquota = new decimal();
            this.sugestaoINSS15AnosBase = new decimal();
            this.sugestaoINSS20AnosBase = new decimal();
            this.sugestaoINSS25AnosBase = new decimal();
        }
        #endregion
    }
}
