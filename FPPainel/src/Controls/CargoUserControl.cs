/*
 * Lets a panel pick a position. The box, its caption, its description label and a required-field
 * check come from the designer and are exposed through the PainelUserControl overrides, so the
 * panel places, validates and clears it like its other filters. The nested box overrides
 * LigaPeloId, so it binds to the record by id instead of by the typed code.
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
    public partial class CargoUserControl : PainelUserControl
    {
        /// <summary>The box bound to the record by the id of what it names, not by the code typed.</summary>
        internal class IdTextBox : ELDETEC.Radar.Windows.CargoTextBox
        {
            protected override bool LigaPeloId
            {
                get { return true; }
            }
        }

        #region Construtores

        public CargoUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calling this() first runs InitializeComponent, so the controls exist before SetLocation
        /// places them at the given x positions.
        /// </summary>
        public CargoUserControl( Int32 controlX, Int32 labelX ) : this()
        {
            this.SetLocation( controlX, labelX );
        }

        #endregion

        #region Métodos e Propriedades

        public override void LimpaCampos()
        {
            // Setting the id to zero leaves no position chosen.
            cargoTextBox.IdCargo = 0;
        }

        public override Control Control
        {
            get { return cargoTextBox; }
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
            get { return cargoTextBox.Empresa; }
            // The box uses this company to look positions up.
            set { cargoTextBox.Empresa = value; }
        }

        public override string GetDescricao()
        {
            // The id, not a code, is what gets printed. Id 5 gives "Cargo: 5 - " plus the
            // description, and an empty selection gives an empty string.
            Cargo cargo = cargoTextBox.CargoSelecionado;
            if ( cargo != null )
            {
                return string.Format( "Cargo: {0} - {1}", cargo.Id, cargo.Descricao );
            }
            return string.Empty;
        }

        #endregion
    }
}
