/*
 * Lets a panel pick a cost centre. The box, its caption, its description label and a
 * required-field check are created in the designer and exposed through the PainelUserControl
 * overrides, so the panel positions, validates and clears it like any other filter. The nested box
 * overrides LigaPeloId, so it is bound to the record by id rather than by the code typed in it.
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
    public partial class CentroCustoUserControl : PainelUserControl
    {
        /// <summary>The box bound to the record by the id of what it names, not by the code typed.</summary>
        internal class IdTextBox : ELDETEC.Radar.Windows.CentroCustoTextBox
        {
            protected override bool LigaPeloId
            {
                get { return true; }
            }
        }

        #region Construtores

        public CentroCustoUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Delegating to this() runs InitializeComponent before SetLocation moves the controls to
        /// the given x positions.
        /// </summary>
        public CentroCustoUserControl( Int32 controlX, Int32 labelX ) : this()
        {
            this.SetLocation( controlX, labelX );
        }

        #endregion

        #region Métodos e Propriedades

        public override void LimpaCampos()
        {
            // Zero as the id leaves no cost centre chosen.
            centroCustoTextBox.IdCentro = 0;
        }

        public override Control Control
        {
            get { return centroCustoTextBox; }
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
            get { return centroCustoTextBox.Empresa; }
            // The box looks cost centres up within this company.
            set { centroCustoTextBox.Empresa = value; }
        }

        public override string GetDescricao()
        {
            // The classification, not the id, is printed before the name. An empty selection
            // returns an empty string rather than a caption with blanks.
            CentroCusto centro = centroCustoTextBox.CentroCustoSelecionado;
            if ( centro != null )
            {
                return string.Format( "Centro de Custo: {0} - {1}", centro.Classificacao, centro.Nome );
            }
            return string.Empty;
        }

        #endregion
    }
}
