/*
 * Presents a period field built on a plain WK competence box, with no id-bound subclass. It
 * exposes its box, label, description label and required validator to PainelUserControl. Clearing
 * empties the text, and the description depends only on whether text is present. Empresa is not
 * overridden, so a company set here stays in the base class field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms.Validators;

namespace FPPainel.Controls
{
    public partial class PeriodoUserControl : PainelUserControl
    {
        #region Construtores

        public PeriodoUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs InitializeComponent through this() before SetLocation reads the controls.
        /// </summary>
        public PeriodoUserControl( Int32 controlX, Int32 labelX ) : this()
        {
            this.SetLocation( controlX, labelX );
        }

        #endregion

        #region Métodos e Propriedades

        public override void LimpaCampos()
        {
            periodoTextBox.Text = string.Empty;
        }

        public override Control Control
        {
            get { return periodoTextBox; }
        }

        public override BaseValidator Validator
        {
            get { return requiredFieldValidator; }
        }

        public override Control Label
        {
            get { return label; }
        }

        public override Control DescricaoLabel
        {
            get { return descricaoLabel; }
        }

        public override string GetDescricao()
        {
            // Checks the raw text first so an empty box yields an empty description. Otherwise the
            // box's Competencia value is formatted after "Período: ".
            if ( !string.IsNullOrEmpty( periodoTextBox.Text ) )
            {
                return string.Format( "Período: {0}", periodoTextBox.Competencia );
            }
            return string.Empty;
        }

        #endregion
    }
}
