/*
 * Presents a schedule-picking box as a panel detail field. Its box, label, description label and
 * required validator are handed to PainelUserControl for enabling, validation and layout. Unlike
 * the branch and employee fields, this class does not override Empresa, so a company set on it
 * stays in the base class field and is not passed to the box. Selection is read from the box's
 * list of selected objects.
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
    public partial class HorarioUserControl : PainelUserControl
    {
        /// <summary>The box bound to the record by the id of what it names, not by the code typed.</summary>
        internal class IdTextBox : ELDETEC.Radar.Windows.HorarioTextBox
        {
            protected override bool LigaPeloId
            {
                get { return true; }
            }
        }

        #region Construtores

        public HorarioUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls this() first so SetLocation finds the designer-built controls.
        /// </summary>
        public HorarioUserControl( Int32 controlX, Int32 labelX ) : this()
        {
            this.SetLocation( controlX, labelX );
        }

        #endregion

        #region Métodos e Propriedades

        public override void LimpaCampos()
        {
            // Clears the field by replacing the box's selection list with null.
            horarioTextBox.ObjetosSelecionados = null;
        }

        public override Control Control
        {
            get { return horarioTextBox; }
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
            // OfType skips selected objects that are not Horario, and the first remaining one
            // describes the field. For example, Id 7 gives "Horário: 7 - " followed by its
            // description.
            Horario horario = horarioTextBox.ObjetosSelecionados.OfType<Horario>().FirstOrDefault();
            if ( horario != null )
            {
                return string.Format( "Horário: {0} - {1}", horario.Id, horario.Descricao );
            }
            return string.Empty;
        }

        #endregion
    }
}
