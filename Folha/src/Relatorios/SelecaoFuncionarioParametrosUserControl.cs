/*
 * Loads report options for employee listings into the controls and reads them back: which
 * dependents to list, the transport-voucher competence month and the employee sort order. The
 * properties return whatever the controls hold, so calling InicializaControle first replaces the
 * designer defaults with the saved Parametros.
 */
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace Folha.Relatorios
{
    internal partial class SelecaoFuncionarioParametrosUserControl : DataUserControl
    {
        public SelecaoFuncionarioParametrosUserControl()
        {
            this.InitializeComponent();
        }

        public void InicializaControle(ELDETEC.Radar.Windows.Relatorio.Leiaute.DocumentoFuncionarioBase.Parametros parametros)
        {
            // SFIR counts as both kinds, so it checks this box and the IR box; with neither flag
            // set the box is cleared.
            this.dependentesSFCheckBox.Checked = parametros.TipoInfoInserir.HasFlag(TipoInfoFuncionarioInserir.SF) || parametros.TipoInfoInserir.HasFlag(TipoInfoFuncionarioInserir.SFIR);

            this.dependentesIRCheckBox.Checked = parametros.TipoInfoInserir.HasFlag(TipoInfoFuncionarioInserir.IR) || parametros.TipoInfoInserir.HasFlag(TipoInfoFuncionarioInserir.SFIR);

            this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = parametros.TipoOrdenacaoFuncionario;

            this.competenciaVTTextBox.MesAno = parametros.CompetenciaValeTransporte;

        }

        public bool ListarDependentesSF
        {
            get { return this.dependentesSFCheckBox.Checked; }
        }

        public bool ListarDependentesIR
        {
            get { return this.dependentesIRCheckBox.Checked; }
        }

        public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario
        {
            get { return this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado; }
        }

        public MesAno CompetenciaValeTransporte
        {
            get { return competenciaVTTextBox.MesAno; }
        }

        public void SetFocusNoPrimeiroControle()
        {
            // This check box is first in tab order inside the first group box.
            this.dependentesSFCheckBox.Focus();
        }
    }
}
