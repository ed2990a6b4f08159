/*
 * Lets a panel pick an autonomous worker. The box, its caption, its description label and a
 * required-field check are built in the designer and exposed through the PainelUserControl
 * overrides, so the panel can lay out, validate and clear it like any other filter. The box binds
 * to the record by id rather than by the typed code, lists only autonomous registrations and
 * includes dismissed ones.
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
    public partial class AutonomoUserControl : PainelUserControl
    {
        /// <summary>The box bound to the record by the id of what it names, not by the code typed.</summary>
        internal class IdTextBox : ELDETEC.Radar.Windows.FuncionarioTextBox
        {
            protected override bool LigaPeloId
            {
                get { return true; }
            }
        }

        #region Construtores

        public AutonomoUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the designer's controls exist before
        /// SetLocation uses the two x positions.
        /// </summary>
        public AutonomoUserControl( Int32 controlX, Int32 labelX ) : this()
        {
            this.SetLocation( controlX, labelX );
        }

        #endregion

        #region Métodos e Propriedades

        public override void LimpaCampos()
        {
            // An id of zero means no worker is chosen.
            autonomoTextBox.IdFuncionario = 0;
        }

        public override Control Control
        {
            get { return autonomoTextBox; }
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

        public override AbreEmpresaResult Empresa
        {
            get { return autonomoTextBox.Empresa; }
            // The company goes straight to the box, which looks workers up within it.
            set { autonomoTextBox.Empresa = value; }
        }

        public override string GetDescricao()
        {
            // For a worker with code 12, this yields "Autônomo: 12 - " plus the name. With nothing
            // selected, it yields an empty string.
            Funcionario autonomo = autonomoTextBox.FuncionarioSelecionado;
            if ( autonomo != null )
            {
                return string.Format( "Autônomo: {0} - {1}", autonomo.Codigo, autonomo.Nome );
            }
            return string.Empty;
        }

        #endregion
    }
}
