/*
 * Generates Homolognet files for dismissed employees. The employee list is restricted to employees
 * dismissed in the period chosen in GeracaoHomolognetUserControl, and every change to that period
 * clears the selection and reloads the list. When OK is clicked and DialogResult is already OK,
 * generation runs inside the click handler and the collected occurrences are shown in a grid. The
 * filter can be stored under the key HMLG and restored through ISelecaoLeiauteFiltroMemorizavel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC;
using WK;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal sealed class SelecaoHomolognetForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
    {
        /// <summary>
        /// Storage key used by both LeFiltro and MemorizaFiltro. Changing it leaves filters saved
        /// under the old key unread.
        /// </summary>
        private const string CHAVE_MEMORIZACAO_FILTRO = "HMLG";

        private HomolognetBiz homolognetBiz;
        /// <summary>
        /// Created on first use and then reused for later clicks on the same form.
        /// </summary>
        private HomolognetBiz HomolognetBiz { get { return homolognetBiz ?? (homolognetBiz = new HomolognetBiz()); } }

        /// <summary>
        /// The getter builds a new object from the current control state on each read. The setter
        /// pushes the values into the control.
        /// </summary>
        public FiltroHomolognet Filtro
        {
            get
            {
                // ToList copies the selected ids at the moment of reading, so later selection
                // changes do not alter a filter already returned.
                return new FiltroHomolognet
                           {
                               DemissaoInicial = control.DataInicial,
                               DemissaoFinal = control.DataFinal,
                               EmpregadosSelecionados = SelecaoFuncionariosControl.Selecionados.ToList(),
                               LocalArquivo = control.LocalArquivo,
                           };
            }
            set
            {
                control.InicializaControles(value);
            }
        }

        readonly GeracaoHomolognetUserControl control;
        public SelecaoHomolognetForm()
            : base(true,
                   true,
                   true,
                   false,
                   false,
                   false,
                   false)
        {
            // The callback lets the control notify the form when the dismissal period changes.
            control = new GeracaoHomolognetUserControl(OnPeriodoDemitidosChanged);
            // Restricts the selection to one company. The click handler is attached on top of the
            // accept button's existing behaviour.
            SelecaoFuncionariosControl.HabilitarMultiEmpresa = false;
            ((Button)AcceptButton).Click += botaoOK_Click;

            // Initial list shows dismissed employees only, before any period has been chosen.
            var filtro = new FuncionarioFiltro
                             {
                                 SomenteDemitidos = true,
                             };
            SelecaoFuncionariosControl.Filtro = filtro;
            AdicionaControleFiltro(control);
        }

        /// <summary>
        /// Clears the selection first, so employees chosen for a previous period are not kept.
        /// </summary>
        void OnPeriodoDemitidosChanged()
        {
            SelecaoFuncionariosControl.LimpaSelecionados();

            // A zeroed final date becomes DateTime.MaxValue, which makes the period open-ended.
            // For example, an initial date with no final date includes every dismissal from that
            // date on.
            var filtro = new FuncionarioFiltro
            {
                IncluirDemitidos = true,
                SomenteDemitidos = true,
                ConsiderarTodosOsDemitidos = true,
                DataInicialDemitidos = control.DataInicial,
                DataFinalDemitidos = (DateTimeHelper.EhDataZerada(control.DataFinal)) ? DateTime.MaxValue : control.DataFinal,
                Tipo = FuncionarioFiltro.TipoFiltro.Todos
            };
            SelecaoFuncionariosControl.Filtro = filtro;
            // Selects every employee the new filter matches, then refreshes the displayed list
            // with the same filter.
            SelecaoFuncionariosControl.Seleciona(filtro, true);
            SelecaoFuncionariosControl.Mostra(filtro);
        }

        protected override bool OnControleValido()
        {
            // Base validation runs first. If it fails, no message is shown from here.
            if (!base.OnControleValido())
                return false;

            string mensagem = BuscaMensagemErro();
            // An empty string means valid. Any other text is shown through the owning form and
            // makes validation fail.
            if (mensagem != string.Empty)
                ((BaseForm)FindForm()).MessageBox(mensagem);

            return mensagem == string.Empty;
        }

        /// <summary>
        /// Returns the first problem found: control errors first, then an empty employee selection,
        /// which also moves focus to the selection list. It returns an empty string when both pass.
        /// </summary>
        public string BuscaMensagemErro()
        {
            string msg = string.Empty;
            if (!control.IsValid(ref msg))
                return msg;

            if (SelecaoFuncionariosControl.Selecionados.Length == 0)
            {
                SelecaoFuncionariosControl.Focus();
                return string.Format("Nenhum {0} foi selecionado", Funcionario.DescricaoTela);
            }
            return msg;
        }

        void MostraOcorrencias(OcorrenciaCollection ocorrencias)
        {
            // Grid shows each occurrence's DetalheMessage under Empregado and its Message under
            // Descrição.
            var colunas = new WKGridColumnCollection(new[]{
                new WKGridColumn("Empregado", 100, "DetalheMessage"),
                new WKGridColumn("Descrição", 400, "Message"),
            });
            OcorrenciaForm.MostraOcorrencias(ocorrencias, colunas, this, string.Format("Ocorrências Validação"));
        }

        void botaoOK_Click(object sender, EventArgs e)
        {
            // Does nothing unless the dialog result is already OK when this handler runs.
            if (DialogResult != DialogResult.OK)
                return;

            OcorrenciaCollection ocorrencias;
            try
            {
                Cursor = Cursors.WaitCursor;
                // Reads Filtro at click time. The finally resets the cursor even if generation
                // throws, and the exception then leaves the handler.
                HomolognetBiz.GeraArquivo(out ocorrencias, Filtro);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            // The success message appears only when there are no occurrences, but the occurrence
            // form is shown in both cases.
            if (!ocorrencias.Any())
                MessageBox("Todos os arquivos foram gerados com sucesso", "Homolognet", MessageBoxIcon.Asterisk);

            MostraOcorrencias(ocorrencias);
        }

        public object LeFiltro()
        {
            return FiltroMemorizavelBiz.LeFiltro<FiltroHomolognet>(CHAVE_MEMORIZACAO_FILTRO);
        }

        public void MemorizaFiltro()
        {
            FiltroMemorizavelBiz.GravaFiltro(CHAVE_MEMORIZACAO_FILTRO, Filtro);
        }

        public void Limpa()
        {
            // Clearing goes through the setter, so the control is reinitialized with a default
            // filter.
            Filtro = new FiltroHomolognet();
        }

        public void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }

        public void SetFiltro(object filtro)
        {
            // The cast throws for anything other than FiltroHomolognet.
            Filtro = (FiltroHomolognet)filtro;
        }
    }
}
