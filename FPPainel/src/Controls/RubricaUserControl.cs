/*
 * Presents a pay-item picker as a panel detail field, built on the event box from the Radar
 * library. The designer's box, label, description label and required validator are exposed to
 * PainelUserControl for toggling and layout. Clearing sets the event id to 0, and the description
 * comes from the event the box has selected. Empresa is not overridden, so it stays in the base
 * class field.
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
    public partial class RubricaUserControl : PainelUserControl
    {
        /// <summary>The box bound to the record by the id of what it names, not by the code typed.</summary>
        internal class IdTextBox : ELDETEC.Radar.Windows.EventoTextBox
        {
            protected override bool LigaPeloId
            {
                get { return true; }
            }
        }

        #region Construtores

        public RubricaUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before SetLocation positions them.
        /// </summary>
        public RubricaUserControl( Int32 controlX, Int32 labelX ) : this()
        {
            this.SetLocation( controlX, labelX );
        }

        #endregion

        #region Métodos e Propriedades

        public override void LimpaCampos()
        {
            rubricaTextBox.IdEvento = 0;
        }

        public override Control Control
        {
            get { return rubricaTextBox; }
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
            EventoSistema rubrica = rubricaTextBox.EventoSelecionado;
            if ( rubrica != null )
            {
                // Uses the event's Id, not a separate code, e.g. Id 101 gives "Rubrica: 101 - "
                // followed by its description.
                return string.Format( "Rubrica: {0} - {1}", rubrica.Id, rubrica.Descricao );
            }
            return string.Empty;
        }

        #endregion
    }
}
