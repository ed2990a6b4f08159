/*
 * Presents a branch-picking box as a panel detail field. The designer builds the box, its label, a
 * description label and a required-field validator, and the overrides hand these to
 * PainelUserControl so it can enable, validate and position them. Clearing sets the branch id to
 * 0, the company is forwarded to the box, and the description is built from the branch the box has
 * selected.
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
    public partial class FilialUserControl : PainelUserControl
    {
        /// <summary>The box bound to the record by the id of what it names, not by the code typed.</summary>
        internal class IdTextBox : ELDETEC.Radar.Windows.FilialTextBox
        {
            protected override bool LigaPeloId
            {
                get { return true; }
            }
        }

        #region Construtores

        public FilialUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, because SetLocation reads the controls
        /// that InitializeComponent builds. For example, (120, 10) puts the label at 10, the
        /// 88-wide box at 120 and the description at 120 + 88 + 6 = 214.
        /// </summary>
        public FilialUserControl( Int32 controlX, Int32 labelX ) : this()
        {
            this.SetLocation( controlX, labelX );
        }

        #endregion

        #region Métodos e Propriedades

        public override void LimpaCampos()
        {
            filialTextBox.IdFilial = 0;
        }

        public override Control Control
        {
            get { return filialTextBox; }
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

        /// <summary>
        /// Forwarded to the box rather than kept in the base class field, so the box itself
        /// receives the company.
        /// </summary>
        public override AbreEmpresaResult Empresa
        {
            get { return filialTextBox.Empresa; }
            set { filialTextBox.Empresa = value; }
        }

        public override string GetDescricao()
        {
            Filial filial = filialTextBox.FilialSelecionada;
            if ( filial != null )
            {
                // Joins the branch code and identification, e.g. code 3 gives "Filial: 3 - "
                // followed by the identification.
                return string.Format( "Filial: {0} - {1}", filial.Codigo, filial.Identificacao );
            }
            return string.Empty;
        }

        #endregion
    }
}
