/*
 * Provides a panel field for picking one preliminary admission. The nested text box lists the
 * records through AdmissaoPreliminarBiz, showing CPF as the code and name as the description. The
 * user control hands its box, label, description label and required validator to the
 * PainelUserControl base through overrides. It forwards Empresa to the box, so the company set on
 * the control decides what Busca lists.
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
    public partial class AdmissaoPreliminarUserControl : PainelUserControl
    {
        /// <summary>Code box of one preliminary registration of Empresa (null: the open company), by CPF; the record is bound to its id.</summary>
        internal class AdmissaoPreliminarTextBox : RegistroEmpresaTextBox<AdmissaoPreliminar>
        {
            public AbreEmpresaResult Empresa { get; set; }

            public AdmissaoPreliminar AdmissaoSelecionada
            {
                get { return RegistroSelecionado as AdmissaoPreliminar; }
            }

            protected override bool LigaPeloId
            {
                get { return true; }
            }

            protected override string DescricaoSelecao
            {
                get { return "Admissões Preliminares"; }
            }

            protected override IEnumerable<AdmissaoPreliminar> Busca( AbreEmpresaResult empresa )
            {
                // A company set on the box takes precedence over the one the base class passes in.
                return new AdmissaoPreliminarBiz( Empresa ?? empresa ).Busca( true );
            }

            protected override string GetCodigo( object registro )
            {
                // The CPF is what the box shows and accepts as the record's code.
                return ( (AdmissaoPreliminar)registro ).Cpf;
            }

            protected override string GetDescricao( object registro )
            {
                return ( (AdmissaoPreliminar)registro ).Nome;
            }

            protected override object GetId( object registro )
            {
                return ( (AdmissaoPreliminar)registro ).Id;
            }
        }

        #region Construtores

        public AdmissaoPreliminarUserControl()
        {
            InitializeComponent();
        }

        public AdmissaoPreliminarUserControl( Int32 controlX, Int32 labelX ) : this()
        {
            // Applies the given control and label positions after the designer layout is built.
            this.SetLocation( controlX, labelX );
        }

        #endregion

        #region Métodos e Propriedades

        public override void LimpaCampos()
        {
            // Setting the selection to null empties the box.
            admissaoTextBox.ObjetosSelecionados = null;
        }

        public override Control Control
        {
            get { return admissaoTextBox; }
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
            // The control stores no company of its own; both get and set go straight to the box.
            get { return admissaoTextBox.Empresa; }
            set { admissaoTextBox.Empresa = value; }
        }

        public override string GetDescricao()
        {
            AdmissaoPreliminar admissao = admissaoTextBox.AdmissaoSelecionada;
            // With nothing selected the result is an empty string, not null. Otherwise it reads,
            // for example, "Admissão preliminar: " followed by the CPF, a dash and the name.
            if ( admissao != null )
            {
                return string.Format( "Admissão preliminar: {0} - {1}", admissao.Cpf, admissao.Nome );
            }
            return string.Empty;
        }

        #endregion
    }
}
