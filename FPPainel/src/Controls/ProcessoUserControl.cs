/*
 * Presents a process picker as a PainelUserControl by returning its designer-built text box,
 * caption label, description label and required-field validator through the base class's
 * overrides. The text box's selected process drives both clearing and the description text, and
 * the company value passes straight through to the text box.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms.Validators;

namespace FPPainel.Controls
{
    public partial class ProcessoUserControl : PainelUserControl
    {
        #region Construtores

        public ProcessoUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the child controls exist before SetLocation
        /// positions them.
        /// </summary>
        public ProcessoUserControl( Int32 controlX, Int32 labelX ) : this()
        {
            this.SetLocation( controlX, labelX );
        }

        #endregion

        #region Métodos e Propriedades

        /// <summary>
        /// Null until a process is selected in the text box.
        /// </summary>
        private Processo Processo
        {
            get { return processoTextBox.ProcessoSelecionado; }
        }

        public override void LimpaCampos()
        {
            processoTextBox.ProcessoSelecionado = null;
        }

        public override Control Control
        {
            get { return processoTextBox; }
        }

        public override BaseValidator Validator
        {
            get { return processoRequiredFieldValidator; }
        }

        public override Control Label
        {
            get { return processoLabel; }
        }

        public override Control DescricaoLabel
        {
            get { return descricaoLabel; }
        }

        public override AbreEmpresaResult Empresa
        {
            get { return processoTextBox.Empresa; }
            set { processoTextBox.Empresa = value; }
        }

        /// <summary>
        /// Example: code 12 with description "Recurso" gives "Processo: 12 - Recurso"; with no
        /// selection the result is empty.
        /// </summary>
        public override string GetDescricao()
        {
            if ( Processo != null )
            {
                return string.Format( "Processo: {0} - {1}", Processo.CodigoProcesso, Processo.DescricaoProcesso );
            }
            return string.Empty;
        }

        #endregion
    }
}
