/*
 * User control whose fields enter the NIS file options: leiaute type, generation date, responsible
 * person, output directory and file type. The constructor builds the controls and sets defaults.
 * InicializaControles loads a FiltroNIS into the fields, and the read-only properties return the
 * current values. The SetFocus helpers go through the hosting DataForm, so they need the control
 * to be hosted in one.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;

namespace Folha.Relatorios
{
    public partial class SelecaoCadastroNISUserControl : DataUserControl
    {
        public SelecaoCadastroNISUserControl()
        {
            this.InitializeComponent();
            this.InicializaDados();
        }

        private void InicializaDados()
        {
            // The generation date starts as today, and InicializaControles never changes it.
            this.dataGeracaoTextBox.Data = WK.DateTimeHelper.Today;
            this.responsavelTextBox.TipoDocumentoEnvio = TipoDocumento.NIS;
            // Links the responsible box to the label beside it, where the selected person's
            // description is shown.
            this.responsavelTextBox.DescricaoLabel = this.labelResponsavelSelecionado;
        }

        /// <summary>
        /// Copies only leiaute type, responsible id, directory and file type from the filter; date
        /// and remessa keep their current values.
        /// </summary>
        public void InicializaControles(FiltroNIS filtro)
        {
            this.tipoNISComboBox.TipoLeiauteNISSelecionado = filtro.TipoNIS;
            this.responsavelTextBox.IdRegistroSelecionado = filtro.IdResponsavel;
            this.localArquivoTextBox.Text = filtro.LocalArquivo;
            this.tipoArquivoNISComboBox.TipoArquivoNISSelecionado = filtro.TipoArquivo;
        }

        public void SetFocusNoPrimeiroControle()
        {
            this.tipoNISComboBox.Focus();
        }

        public DateTime DataGeracao { get { return this.dataGeracaoTextBox.Data; } }
        public TipoLeiauteNIS TipoNIS { get { return this.tipoNISComboBox.TipoLeiauteNISSelecionado; } }
        public Responsavel Responsavel { get { return this.responsavelTextBox.ResponsavelSelecionado; } }
        public string LocalArquivo { get { return this.localArquivoTextBox.Text; } }
        public TipoArquivoNIS TipoArquivoNIS { get { return this.tipoArquivoNISComboBox.TipoArquivoNISSelecionado; } }

        /// <summary>
        /// Uses base.DataForm rather than Focus so the form's own focus handling moves to the
        /// field.
        /// </summary>
        public void SetFocusTipoNIS()
        {
            base.DataForm.SetFocusIn(this.tipoNISComboBox);
        }

        public void SetFocusResponsavel()
        {
            base.DataForm.SetFocusIn(this.responsavelTextBox);
        }
    }
}
