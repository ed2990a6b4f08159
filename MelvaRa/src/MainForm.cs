/*
 * Lets the user pick a calculation period, the situations that forfeit the bonus and the
 * employees, then computes each employee's bonus and shows the report. Selecting a grid row stores
 * the Calculo. The button click saves the chosen situations, builds PremioAssiduidadeService with
 * that same list, fetches the apurações for the calculation, turns each into an InformacaoPremio
 * and hands them to DocumentoPremioAssiduidade. A handler on AbriuEmpresa shuts the application
 * down when the client code check fails; the form removes it on close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvaRa.Services;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Relatorio;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace MelvaRa
{
    public partial class MainForm : RadarDataForm
    {
        const int CODIGO_CLIENTE_WK = 1;
        private CalculoBiz calculoBiz;
        /// <summary>
        /// Set by grid row selection and null until a row is picked; the button click refuses to
        /// run while it is null.
        /// </summary>
        private Calculo calculo = null;

        private ApuracaoBiz apuracaoBiz;
        private CachedApuracoesDataSource cacheApuracoes;
        private SituacaoBiz situacaoBiz;
        private FuncionarioBiz funcionarioBiz;
        private BuscaInfoApuracaoBiz buscaInfoApuracaoBiz;
        private List<Situacao> situacoesPerdemPremio;
        private PremioAssiduidadeService premioAssiduidadeService;
        private MelvaRa.Repository.SituacaoRepository situacaoRepository;
        /// <summary>
        /// Kept in a field so that FormClosed can unsubscribe the same delegate instance that the
        /// constructor added.
        /// </summary>
        private readonly EmpresaEventHandler validacaoCodigoCliente;

        /// <summary>
        /// Each business object is created on first access with the company current at that moment
        /// and then reused, so it keeps that company even if RadarInstance.EmpresaAtual changes
        /// later.
        /// </summary>
        public BuscaInfoApuracaoBiz BuscaInfoApuracaoBiz { get { return buscaInfoApuracaoBiz ?? (buscaInfoApuracaoBiz = new BuscaInfoApuracaoBiz(RadarInstance.EmpresaAtual)); } }

        public CalculoBiz CalculoBiz { get { return calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual)); } }

        public FuncionarioBiz FuncionarioBiz { get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); } }

        public ApuracaoBiz ApuracaoBiz { get { return apuracaoBiz ?? (apuracaoBiz = new ApuracaoBiz(RadarInstance.EmpresaAtual)); } }

        public CachedApuracoesDataSource CacheApuracoes { get { return cacheApuracoes ?? (cacheApuracoes = new CachedApuracoesDataSource(RadarInstance.EmpresaAtual)); } }

        private SituacaoBiz SituacaoBiz { get { return situacaoBiz ?? (situacaoBiz = new SituacaoBiz(RadarInstance.EmpresaAtual)); } }

        private MelvaRa.Repository.SituacaoRepository SituacaoRepository
        {
            get { return situacaoRepository ?? (situacaoRepository = new MelvaRa.Repository.SituacaoRepository(SituacaoBiz)); }
        }

        /// <summary>
        /// The same instance is refilled by GravaSituacoes and passed to PremioAssiduidadeService,
        /// so the service sees the selection saved just before it is built.
        /// </summary>
        private List<Situacao> SituacoesPerdemPremio
        {
            get { return situacoesPerdemPremio ?? (situacoesPerdemPremio = new List<Situacao>()); }
            set { situacoesPerdemPremio = value; }
        }

        public MainForm()
        {
            InitializeComponent();

            // Runs on every company opening. When the customization's client code differs from
            // CODIGO_CLIENTE_WK, it closes the company, asks the application to exit and closes
            // this form.
            validacaoCodigoCliente = (sender, args) =>
            {
                var empresaAtual = RadarInstance.EmpresaAtual;
                if (PontoBaseBiz.LeInformacoesPersonalizacao(empresaAtual).CodigoCliente != CODIGO_CLIENTE_WK)
                {
                    RadarInstance.FechaEmpresa();
                    System.Windows.Forms.Application.Exit();
                    Close();
                }
            };

            RadarInstance.AbriuEmpresa += validacaoCodigoCliente;
        }

        public void GridLoad()
        {
            // The competence range comes from the viewing bounds of the locked-movement period,
            // and only the payroll types in ApuracaoBiz.TiposFolhaRadarPonto are listed.
            var period = CalculoBiz.LePeriodoMovimentacaoBloqueio();
            var fltro = new CalculoFiltro();
            fltro.TipoFolha = ApuracaoBiz.TiposFolhaRadarPonto;
            fltro.CompetenciaInicial = period.CompetenciaInicioVisualizacao;
            fltro.CompetenciaFinal = period.CompetenciaTerminoVisualizacao;
            periodosGrid.DataSource = this.CalculoBiz.Busca(fltro);
            this.periodosGrid.Reload();
            this.periodosGrid.GridControl.ScrollCellInView(periodosGrid.RowCount, 1);
        }

        #region events

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Fills the grid first, then restores the situations saved by the previous
            // calculation.
            GridLoad();
            this.LeSituacoes();
        }

        private void periodosGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            var calculo = e.DataSource as Calculo;
            // periodoPontoColumn has no mapping name, so its text is built here as "start até end"
            // from the row's InicioPonto and FinalPonto.
            if (calculo != null && e.Column == periodoPontoColumn)
            {
                e.Style.Text = string.Format("{0} até {1}", StringHelper.FormatDateTimeToString(calculo.InicioPonto), StringHelper.FormatDateTimeToString(calculo.FinalPonto));
            }
        }

        private void periodosGrid_RowSelectionChanged(object sender, WK.Windows.Forms.RowSelectionChangedEventArgs e)
        {
            // Only the first selected row is used; a row that is not a Calculo leaves calculo
            // null.
            this.calculo = periodosGrid.GridControl.GetDataSourceFromRow(e.SelectedRows[0]) as Calculo;
        }
       
        /// <summary>
        /// Replaces the list contents with the text box selection and persists it, so that
        /// LeSituacoes restores it on the next load.
        /// </summary>
        private void GravaSituacoes()
        {
            SituacoesPerdemPremio.Clear();
            foreach(var situacao in this.situacaoTextBox.ItensSelecionados)
            {
                SituacoesPerdemPremio.Add(situacao);
            }

            SituacaoRepository.Save(SituacoesPerdemPremio);
        }
        
        private void LeSituacoes()
        {
            situacaoTextBox.ItensSelecionados = SituacaoRepository.Read().ToArray();
        }

        #endregion

        #region private

        private static ApuracaoFiltro MontaFiltroApuracao(uint idCalculo, IEnumerable<uint> funcionarios)
        {
            var filtro = new ApuracaoFiltro();
            filtro.Calculos.Add(idCalculo);
            foreach (var funcionario in funcionarios)
            {
                filtro.Funcionarios.Add(funcionario);
            }

            return filtro;
        }

        private void PremioButton_Click(object sender, EventArgs e)
        {
            // The situations are saved before the service is built from the list. Any exception,
            // including the WKException messages raised here and in GeraRelatorio, is shown in a
            // message box, and the cursor is reset in finally.
            try
            {
                if (this.calculo == null)
                    throw new WKException("Um cálculo deve ser selecionado.");

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                GravaSituacoes();

                premioAssiduidadeService = new PremioAssiduidadeService(FuncionarioBiz, BuscaInfoApuracaoBiz, CacheApuracoes, this.SituacoesPerdemPremio);

                var funcionarios = this.funcionarioSelecaoTextBox.Selecionados;

                var funcionariosApuradosLists = ApuracaoBiz.Busca(MontaFiltroApuracao(this.calculo.Id, funcionarios));
                // Only the first list in the search result is used; a null result ends the click
                // without a message.
                if (funcionariosApuradosLists != null)
                {
                    var informacoesPremio = CalculaInformacoesPremio(funcionariosApuradosLists[0]);
                    GeraRelatorio(informacoesPremio, this.calculo);
                }
            }
            catch (Exception ex)
            {
                MessageBox(ex.Message);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Produces one InformacaoPremio per employee, in input order. It relies on
        /// premioAssiduidadeService having already been built by the button click.
        /// </summary>
        private ICollection<InformacaoPremio> CalculaInformacoesPremio(IEnumerable<FuncionarioApurado> funcionariosApurados)
        {
            ICollection<InformacaoPremio> informacoesPremio = new List<InformacaoPremio>();

            foreach (var funcionarioApurado in funcionariosApurados)
            {
                var informacaoPremio = premioAssiduidadeService.CalculaPremio(funcionarioApurado, this.calculo);
                informacoesPremio.Add(informacaoPremio);
            }

            return informacoesPremio;
        }

        private static void GeraRelatorio(ICollection<InformacaoPremio> informacoesPremio, Calculo calculo)
        {
            // An empty result becomes a WKException, which PremioButton_Click shows to the user.
            if (informacoesPremio.Count == 0)
            {
                throw new WKException("A competência não possui dados necessários para a geração do relatório.");
            }

            var doc = new DocumentoPremioAssiduidade
            {
                InformacoesPremio = informacoesPremio,
                InicioPeriodo = calculo.InicioPonto,
                FimPeriodo = calculo.FinalPonto
            };

            var empresa = RadarInstance.EmpresaAtual;
            // Configures the report with month-year dates and informative subordinate lines under
            // the document's FUNCAO and TITULO, then passes the document and that configuration to
            // ExibeRelatoriosWKRel.
            var resultado = RadarWinApp.ConfiguraRelatorio(Modulo.Ponto, DocumentoPremioAssiduidade.FUNCAO, DocumentoPremioAssiduidade.TITULO, TipoDataRelatorio.MesAno, TipoUtilizacaoLinhaSub.Informativo);

            RadarWinApp.ExibeRelatoriosWKRel(empresa, doc, resultado, null); 
        }

        private void MainForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            RadarInstance.AbriuEmpresa -= validacaoCodigoCliente;
        }

        #endregion
    }
}
