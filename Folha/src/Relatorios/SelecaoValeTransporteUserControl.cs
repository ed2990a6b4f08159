/*
 * Builds the vale-transporte report selection panel. The constructor takes the report type and a
 * shared employee selection control, decides which fields are shown, and moves the checkboxes so
 * hidden ones leave no gaps. InicializaControles loads a saved filter into the fields, and the
 * read-only properties hand the current values back out. ControleValido runs BuscaMensagemErro,
 * shows the first problem in a warning box, and only then defers to the base validation. When the
 * shared control switches into multi-company mode, the transport company and line pickers are
 * cleared and disabled.
 */
using System;
using WK;
using ELDETEC.Radar;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using TipoRelatorioVT = ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoValeTransporte.TipoRelatorioVT;

namespace Folha.Relatorios
{
    public partial class SelecaoValeTransporteUserControl : WK.Windows.Forms.DataUserControl
    {
        public SelecaoFuncionariosETerceirosControl SelecaoFuncionariosControl { get; set; }


        /// <summary>
        /// The multi-company option is offered only for Atalho and Listagem reports. The
        /// separate-by-company checkbox also needs the open company to be an office copy.
        /// </summary>
        public SelecaoValeTransporteUserControl(TipoRelatorioVT tipoRelatorio, SelecaoFuncionariosETerceirosControl selecaoFuncionariosControl)
        {
            InitializeComponent();

            bool isMultiEmpresaVisivel = tipoRelatorio == TipoRelatorioVT.Atalho || tipoRelatorio == TipoRelatorioVT.Listagem;
            
            SelecaoFuncionariosControl = selecaoFuncionariosControl;
            SelecaoFuncionariosControl.ExibirTabTerceiros = false;
            SelecaoFuncionariosControl.HabilitarMultiEmpresa = isMultiEmpresaVisivel;
            SelecaoFuncionariosControl.OnChangeMultiEmpresas += SelecaoFuncionariosControl_OnChangeMultiEmpresas;

            AtualizarControles(EhCopiaEscritorio() && isMultiEmpresaVisivel, tipoRelatorio);

            terceiroTextBoxSelecaoMultipla.Filtro = new TerceiroFiltro { TipoTerceiro = TipoTerceiro.EmpresaTransporte };

            quebrarPaginaCheckBox.Visible = (tipoRelatorio == TipoRelatorioVT.Consignado || tipoRelatorio == TipoRelatorioVT.RelacaoTransporte);
            // With the branch below, the manual-entries checkbox ends up visible for every report
            // type. When quebrarPaginaCheckBox is shown, the branch moves it one 23-pixel row
            // under that checkbox, so (6,138) becomes (6,161).
            somenteLancamentoManualCheckBox.Visible = !quebrarPaginaCheckBox.Visible;
            if (quebrarPaginaCheckBox.Visible)
            {
                somenteLancamentoManualCheckBox.Visible = true;
                somenteLancamentoManualCheckBox.Location = new System.Drawing.Point(quebrarPaginaCheckBox.Location.X, quebrarPaginaCheckBox.Location.Y + 23);
            }
            
            ordenarPorDepartamentoCheckBox.Visible = tipoRelatorio == TipoRelatorioVT.Listagem;
            // The department-ordering checkbox takes the quebrarPagina slot (6,138), which is free
            // for Listagem because quebrarPagina is hidden there.
            ordenarPorDepartamentoCheckBox.Location = quebrarPaginaCheckBox.Location;
            
            ordenarEmpregadosLabel.Visible = tipoRelatorio != TipoRelatorioVT.Atalho;
            tipoOrdenacaoFuncionarioComboBox.Visible = tipoRelatorio != TipoRelatorioVT.Atalho;
        }

        private void AtualizarControles(bool habilitarMultiEmpresa, TipoRelatorioVT tipoRelatorio)
        {
            separarPorEmpresaCheckBox.Visible = habilitarMultiEmpresa;
            
            if (habilitarMultiEmpresa)
            {
                if (tipoRelatorio != TipoRelatorioVT.Listagem)
                {
                    // Listagem keeps the designer position (6,161), one row below the ordering
                    // checkbox. Atalho moves it up to (3,114), the row left empty by the sort
                    // label that is hidden for Atalho.
                    separarPorEmpresaCheckBox.Location = tipoRelatorio == TipoRelatorioVT.Atalho ? ordenarEmpregadosLabel.Location : quebrarPaginaCheckBox.Location;
                }

                // The manual-entries checkbox sits one 23-pixel row below the separate checkbox.
                // For example, (3,114) gives (3,137).
                somenteLancamentoManualCheckBox.Location = new System.Drawing.Point(separarPorEmpresaCheckBox.Location.X, separarPorEmpresaCheckBox.Location.Y + 23);
            }
            else
            {
                // Without the separate checkbox, the manual-entries checkbox takes the first free
                // row. That is the sort row for Atalho, (6,161) under the ordering checkbox for
                // Listagem, and otherwise the quebrarPagina slot, which the constructor then
                // shifts one row down.
                somenteLancamentoManualCheckBox.Location = tipoRelatorio == TipoRelatorioVT.Atalho ? ordenarEmpregadosLabel.Location
                    : tipoRelatorio == TipoRelatorioVT.Listagem ? new System.Drawing.Point(quebrarPaginaCheckBox.Location.X, quebrarPaginaCheckBox.Location.Y + 23)
                    : quebrarPaginaCheckBox.Location;
            }
        }

        /// <summary>
        /// An empty message means all three required fields are set, and the base validation
        /// decides the result.
        /// </summary>
        internal bool ControleValido()
        {
            var mensagem = BuscaMensagemErro();
            if (mensagem != string.Empty)
            {
                MessageBox.Show(mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return base.OnControleValido();
        }

        /// <summary>
        /// A null competence falls back to Competencia.MinValue and null id arrays become empty
        /// selections. A filter without a competence therefore fails BuscaMensagemErro later.
        /// </summary>
        public void InicializaControles(RelatorioValeTransporteFiltro filtro)
        {
            competenciaTextBox.Competencia = filtro.CompetenciaValeTransporte ?? Competencia.MinValue;

            terceiroTextBoxSelecaoMultipla.SetIdsSelecionados(filtro.IdEmpresas ?? new ushort[] { });
            linhaTransporteTextBoxSelecaoMultipla.SetIdsSelecionados(filtro.IdLinhas ?? new ushort[] { });

            tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.TipoOrdenacaoFuncionario;
            quebrarPaginaCheckBox.Checked = filtro.QuebrarPagina;

            inicioPeriodoDataTextBox.Data = filtro.InicioPeriodo;
            terminoPeriodoDataTextBox.Data = filtro.TerminoPeriodo;
            ordenarPorDepartamentoCheckBox.Checked = filtro.OrdenarPorDepartamentos;
            somenteLancamentoManualCheckBox.Checked = filtro.SomenteLancamentosManuais;
        }

        /// <summary>
        /// Checks competence, period start and period end in that order, and focuses the first
        /// empty one. MinValue marks an empty field in each case, and an empty string means no
        /// error.
        /// </summary>
        public string BuscaMensagemErro()
        {
            if (competenciaTextBox.Competencia == Competencia.MinValue)
            {
                competenciaTextBox.Focus();
                return "A competência de Vale-Transporte deve ser informada.";
            }

            if (inicioPeriodoDataTextBox.Data == DateTime.MinValue)
            {
                inicioPeriodoDataTextBox.Focus();
                return "O início do período deve ser informado";
            }

            if (terminoPeriodoDataTextBox.Data == DateTime.MinValue)
            {
                terminoPeriodoDataTextBox.Focus();
                return "O término do período deve ser informado";
            }

            return string.Empty;
        }

        /// <summary>
        /// These getters read the controls on every access rather than caching. The id lists come
        /// from the multiple-selection pickers as ushort values.
        /// </summary>
        public Competencia CompetenciaValeTransporte { get { return competenciaTextBox.Competencia; } }
        public System.Collections.Generic.IList<ushort> TerceirosSelecionados { get { return terceiroTextBoxSelecaoMultipla.GetIdsSelecionados<ushort>(); } }
        public System.Collections.Generic.IList<ushort> LinhasTransporteSelecionadas { get { return linhaTransporteTextBoxSelecaoMultipla.GetIdsSelecionados<ushort>(); } }
        public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get { return tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado; } }
        public bool QuebrarPagina { get { return quebrarPaginaCheckBox.Checked; } }
        public DateTime InicioPeriodo { get { return inicioPeriodoDataTextBox.Data; } }
        public DateTime TerminoPeriodo { get { return terminoPeriodoDataTextBox.Data; } }
        public bool SepararPorEmpresa { get { return separarPorEmpresaCheckBox.Checked; } }
        public bool OrdenarPorDepartamento { get { return ordenarPorDepartamentoCheckBox.Checked; } }
        public bool SomenteLancamentosManuais { get { return somenteLancamentoManualCheckBox.Checked; } }

        /// <summary>
        /// Leaving multi-company mode re-enables the pickers but does not restore selections
        /// cleared when it was entered.
        /// </summary>
        void SelecaoFuncionariosControl_OnChangeMultiEmpresas(object sender, EventArgs e)
        {
            if (SelecaoFuncionariosControl.MultiEmpresa)
            {
                terceiroTextBoxSelecaoMultipla.Clear();
                terceiroTextBoxSelecaoMultipla.Enabled = false;
                linhaTransporteTextBoxSelecaoMultipla.Clear();
                linhaTransporteTextBoxSelecaoMultipla.Enabled = false;
            }
            else
            {
                terceiroTextBoxSelecaoMultipla.Enabled = true;
                linhaTransporteTextBoxSelecaoMultipla.Enabled = true;
            }
        }

        /// <summary>
        /// Short-circuit evaluation means the company customisation is read only when a company is
        /// open.
        /// </summary>
        private static bool EhCopiaEscritorio() => RadarInstance.TemEmpresaAberta && RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;
    }
}
