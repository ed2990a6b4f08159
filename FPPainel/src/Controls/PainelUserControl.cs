using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using WK.Windows.Forms.Validators;

namespace FPPainel.Controls
{
    /// <summary>
    /// The panel's detail control of a record type: one field naming what the record refers to (a
    /// pay item, a position, an employee, a period...), its label, its description and its validator.
    /// The window binds Control to the record and adds Validator to its own.
    /// </summary>
    public abstract class PainelUserControl : UserControl
    {
        private AbreEmpresaResult empresa;
        private bool readOnly;
        private bool obrigatorio = true;

        public abstract Control Control { get; }

        public abstract BaseValidator Validator { get; }

        public abstract Control Label { get; }

        public abstract Control DescricaoLabel { get; }

        public virtual AbreEmpresaResult Empresa
        {
            get { return empresa; }
            set { empresa = value; }
        }

        public abstract void LimpaCampos();

        /// <summary>What the record refers to, as the panel describes it; empty when nothing is chosen.</summary>
        public abstract string GetDescricao();

        /// <summary>A record already saved shows its field but does not change it.</summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                Control.Enabled = !value;
            }
        }

        /// <summary>Whether the field must be filled in (its validator is on).</summary>
        public bool Obrigatorio
        {
            get { return obrigatorio; }
            set
            {
                obrigatorio = value;
                Validator.Enabled = value;
            }
        }

        /// <summary>
        /// Lines the field up with the window's fields: the field at controlX, its label at labelX and
        /// the description right after the field.
        /// </summary>
        protected void SetLocation(Int32 controlX, Int32 labelX)
        {
            Label.Left = labelX;
            Control.Left = controlX;
            DescricaoLabel.Left = Control.Right + 6;
        }
    }
}
