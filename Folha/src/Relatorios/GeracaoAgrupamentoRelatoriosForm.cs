/*
 * Lists the saved report bundles of the open company, expands the selected one into a grid of
 * generation entries for the employees chosen in a selection dialog, and then previews or prints
 * one entry or all of them. GeraAgrupamento builds the entries, either one per company and report
 * or one per employee and report, and AtualizaDataSourceRelatoriosGerados replaces the lower
 * grid's list with them. GeraRelatorioAgrupamento dispatches each entry on its report type: it
 * copies the entry's employee ids into the filter property that document reads, resolves a layout
 * through GetTipoLeiaute where one is needed, and hands the work to the matching document, turning
 * consistency errors into occurrences. The lazily created business objects are shared by the whole
 * form; some reads point them at an entry's company and then set them back to the open company, so
 * later reads query the right one. Occurrences from one entry or from all of them are shown
 * together through MostraOcorrencias.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Folha.Relatorios;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Relatorio_Leiaute = ELDETEC.Radar.Windows.Relatorio.Leiaute;
using static ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoReciboPagamento;
using static ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoRelacaoCalculo;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoBancaria;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoGPSPeriodo;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoFGTS;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoINSS;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoIRRF;
using FiltroFeriasInformativo = ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoFeriasInformativo.FiltroFerias;
using FiltroDocumentoFichaRegistro = ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoFichaRegistro.Filtro;
using FiltroDocumentoPensaoAlimenticia = ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoPensaoAlimenticia.Filtro;

namespace Folha.Relatorios
{
    /// <summary>
    /// Screen that expands a saved report bundle into a list of documents to generate, then
    /// previews or prints them one at a time or all together. Problems found during generation are
    /// gathered into an OcorrenciaCollection and shown together at the end, so one failing document
    /// does not stop the others.
    /// </summary>
    public class GeracaoAgrupamentoRelatoriosForm : RadarDataForm
    {
        /// <summary>
        /// Backing fields for the lazy properties below. Each one stays null until its property is
        /// first read and then holds a single instance for the life of the form, so a change to its
        /// Empresa is seen by every later call that goes through the same property.
        /// </summary>
        private AgrupamentoRelatoriosBiz agrupamentoRelatorioBiz;
        private FuncionarioBiz funcionarioBiz;
        private RescisaoBiz rescisaoBiz;
        private CalculoBiz calculoBiz;

        /// <summary>
        ///   Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Upper grid listing the saved bundles. Selecting a row enables gerarAgrupamentoButton and
        /// empties the generated list below, so the two grids never show entries from different
        /// bundles at once.
        /// </summary>
        private WKGrid agrupamentosGrid;
        /// <summary>
        /// Columns of the bundle grid. Código, Nome and Descrição are bound by mapping name, while
        /// Tipo has no mapping name and gets its text in agrupamentosGrid_LoadCellStyle from the
        /// enum description.
        /// </summary>
        private WKGridColumn descricaoGridColumn;
        private WKGridColumn tipoGridColumn;
        private WKGridColumn nomeGridColumn;
        private WKGridColumn codigoGridColumn;
        private WKSplitter wkSplitter;
        private WKPanel wkPanel;
        private WKButton gerarAgrupamentoButton;
        private GroupBox groupBox;
        /// <summary>
        /// Lower grid of generated entries. Its DataSource is set in a single method,
        /// AtualizaDataSourceRelatoriosGerados, which always stores an array of
        /// RelatorioAgrupamentoBase; removerButton_Click and gerarTodosButton_Click cast it back to
        /// that array type.
        /// </summary>
        private WKGrid relatoriosGeradosGrid;
        /// <summary>
        /// Columns of the generated grid. Cópias is bound by the mapping name Copias; every other
        /// column has no mapping name and is painted in relatoriosGeradosGrid_LoadCellStyle through
        /// dynamic calls on the row.
        /// </summary>
        private WKGridColumn relatorioGridColumn;
        private WKGridColumn modeloGridColumn;
        private WKGridColumn copiasGridColumn;
        private WKGridColumn codfuncionarioGridColumn;
        /// <summary>
        /// visualizarUmButton and imprimirButton share gerarUmButton_Click, and
        /// visualizarTodosButton and imprimirTodosButton share gerarTodosButton_Click. Each handler
        /// compares the sender with its Visualizar button, so any other sender prints.
        /// </summary>
        private WKButton visualizarUmButton;
        private WKButton visualizarTodosButton;
        /// <summary>
        /// Enabled together with Imprimir and Visualizar through
        /// HabilitaBotoesEdicaoRelatoriosGerados, and only while a generated row is selected.
        /// </summary>
        private WKButton removerButton;
        private WKButton imprimirTodosButton;
        private WKButton imprimirButton;
        private WKGridColumn nomeFuncGridColumn;
        private WKGridColumn empresaGridColumn;

        /// <summary>
        /// Builds the controls and then fills the bundle grid if a company is already open. When
        /// none is open the list stays empty until the company-opened event arrives.
        /// </summary>
        public GeracaoAgrupamentoRelatoriosForm()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because AtualizaDataSource writes to
            // agrupamentosGrid, which that method creates.
            AtualizaDataSource();
        }

        /// <summary>
        /// The business objects are created on first use, bound to the company open at that moment.
        /// Some methods point them at another company temporarily.
        /// </summary>
        private AgrupamentoRelatoriosBiz AgrupamentoRelatoriosBiz
        {
            get
            {
                // The assignment inside ?? stores the new object, so later reads skip construction
                // and return the same instance, including any Empresa another method has set on
                // it.
                return agrupamentoRelatorioBiz ?? (agrupamentoRelatorioBiz = new AgrupamentoRelatoriosBiz(RadarInstance.EmpresaAtual));
            }
        }

        private FuncionarioBiz FuncionarioBiz
        {
            get
            {
                // Same pattern. This instance serves LeFuncionarioSimplificado, which is called
                // from the occurrence builder and from cell painting, and the branch lookup of the
                // payroll relief case.
                return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual));
            }
        }

        private RescisaoBiz RescisaoBiz
        {
            get
            {
                // Same pattern. This instance is read only through LeRescisao, which switches its
                // company for each lookup.
                return rescisaoBiz ?? (rescisaoBiz = new RescisaoBiz(RadarInstance.EmpresaAtual));
            }
        }

        private CalculoBiz CalculoBiz
        {
            get
            {
                // Same pattern. Only the average summary case uses it, pointing it at the entry's
                // company for the calculation search and then back at the open company.
                return calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual));
            }
        }

        private void AtualizaDataSource()
        {
            // With no company open there is nothing to list. The grid is filled when
            // RadarInstance_InicializouEmpresa fires.
            if (!RadarInstance.TemEmpresaAberta)
                return;

            // Busca runs through the lazy business object, so the first call that reaches this
            // line is the one that creates it for the company open at that moment.
            agrupamentosGrid.DataSource = AgrupamentoRelatoriosBiz.Busca();
            // Every place in this form that replaces a grid's DataSource follows it with Reload,
            // so the new rows are drawn.
            agrupamentosGrid.Reload();
        }

        /// <summary>
        /// Runs when a company is opened and refills the bundle list for it. The generated list in
        /// the lower grid is left as it is.
        /// </summary>
        public override void RadarInstance_InicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // The company-open check inside AtualizaDataSource also applies here.
            AtualizaDataSource();
        }

        /// <summary>
        /// Reads the selected bundle, opens the selection dialog for that bundle's type and builds
        /// the entries only when the dialog ends with OK. Cancelling leaves the current generated
        /// list untouched.
        /// </summary>
        private void gerarAgrupamentoButton_Click(object sender, EventArgs e)
        {
            // GetSelectedItem gives null when no bundle row is selected; the message below covers
            // that case before anything else runs.
            AgrupamentoRelatorios agrupamento = agrupamentosGrid.GetSelectedItem<AgrupamentoRelatorios>();
            if (agrupamento == null)
            {
                MessageBox("Um agrupamento deve estar selecionado");
                return;
            }

            // The dialog is created for the bundle's Tipo, so it can offer options that fit that
            // type. The using block disposes it only after Filtro and EmpregadosSelecionados have
            // been read.
            using (SelecaoAgrupamentoRelatorioForm tela = new SelecaoAgrupamentoRelatorioForm(agrupamento.Tipo))
            {
                if (tela.ShowDialog() != DialogResult.OK)
                    return;

                // The dialog's filter and employee list go straight into GeraAgrupamento, which
                // replaces the generated grid with the new entries.
                GeraAgrupamento(agrupamento, tela.Filtro, tela.EmpregadosSelecionados);
            }
        }

        /// <summary>
        /// Turns one bundle plus the dialog's result into the list shown in the lower grid. The
        /// filter from the dialog is attached only to per-company entries; per-employee entries are
        /// built without it.
        /// </summary>
        private void GeraAgrupamento(AgrupamentoRelatorios agrupamento, FiltroAgrupamentoFolhaPagamento filtroAgrupamentoFolhaPagamento, FuncionarioBiro[] funcionarios)
        {
            List<RelatorioAgrupamentoBase> relatoriosAgrupamentosGerados = new List<RelatorioAgrupamentoBase>();
            // Bundle types listed in TIPOS_COM_ABA_FILTRO produce one entry per company and per
            // report, each covering all the chosen employees of that company. All other types
            // produce one entry per employee and per report. For example, 5 employees in 2
            // companies with 3 reports gives 6 entries in the first mode and 15 in the second.
            if (SelecaoAgrupamentoRelatorioForm.TIPOS_COM_ABA_FILTRO.Contains(agrupamento.Tipo))
            {
                // Grouping by Empresa relies on the equality of AbreEmpresaResult. Employees whose
                // company objects are not equal go into separate groups.
                foreach (var grupoFuncPorEmpresa in funcionarios.GroupBy(x => x.Empresa))
                {
                    // One entry is made for every report of the bundle, in the bundle's order, so
                    // each company group gets the full set of reports.
                    foreach (RelatorioAgrupamentoBase relatorioBase in agrupamento.RelatoriosAgrupamento)
                    {
                        RelatorioAgrupamentoBase relatorioAgrupamento;
                        // Each case casts relatorioBase to RelatorioAgrupamento of the filter type
                        // that belongs to its report type. A bundle report whose stored filter has
                        // another type throws InvalidCastException here, which ends the whole
                        // build before the grid is updated.
                        switch (relatorioBase.Relatorio)
                        {
                            // Both receipt kinds share FiltroReciboPagamento.
                            // GeraRelatorioAgrupamento later tells them apart by Relatorio to
                            // choose the normal or the letter receipt.
                            case TipoRelatorioAgrupamento.ReciboPagamento:
                            case TipoRelatorioAgrupamento.ReciboPagamentoFinal:
                                {
                                    // The group's Key is the company, and the id array holds every
                                    // employee id of that group in the order the dialog returned
                                    // them, since GroupBy keeps the source order inside each
                                    // group.
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroReciboPagamento>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroReciboPagamento>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.ResumoDeCalculo:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<RelatorioResumoCalculoFiltro>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<RelatorioResumoCalculoFiltro>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.RelacaoCalculo:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroRelacaoCalculo>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroRelacaoCalculo>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.DocumentoPensaoAlimenticia:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroDocumentoPensaoAlimenticia>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroDocumentoPensaoAlimenticia>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.RelacaoCustoEmpregado:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroCustoEmpregado>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroCustoEmpregado>)relatorioBase);

                                    break;
                                }
                            case TipoRelatorioAgrupamento.RelacaoBancaria:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroRelacaoBancaria>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroRelacaoBancaria>)relatorioBase);

                                    break;
                                }
                            case TipoRelatorioAgrupamento.RelacaoGPSDoPeriodo:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroRelacaoGPSPeriodo>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroRelacaoGPSPeriodo>)relatorioBase);
                                    break;
                                }
                            // Both INSS comparison variants share one filter type here;
                            // GeraRelatorioAgrupamento gives each its own document class.
                            case TipoRelatorioAgrupamento.RelacaoCmpINSSPorOrigem:
                            case TipoRelatorioAgrupamento.RelacaoCmpINSSPorGPS:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<RelatorioRelacaoCmpINSSFiltro>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<RelatorioRelacaoCmpINSSFiltro>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.RelacaoFGTS:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroRelacaoFGTS>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroRelacaoFGTS>)relatorioBase);

                                    break;
                                }
                            case TipoRelatorioAgrupamento.RelacaoINSS:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroRelacaoINSS>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroRelacaoINSS>)relatorioBase);

                                    break;
                                }
                            case TipoRelatorioAgrupamento.RelacaoIRRF:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroRelacaoIRRF>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroRelacaoIRRF>)relatorioBase);

                                    break;
                                }
                            // These three report types share FiltroEventosCalculados. The document
                            // for each is picked by a nested switch when the entry is generated.
                            case TipoRelatorioAgrupamento.RelacaoPorEvento:
                            case TipoRelatorioAgrupamento.DemonstrativoCalculado:
                            case TipoRelatorioAgrupamento.DemonstrativoPorEventoCalculadoAcumulado:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroEventosCalculados>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroEventosCalculados>)relatorioBase);

                                    break;
                                }
                            case TipoRelatorioAgrupamento.RelacaoPensoes:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<RelatorioRelacaoPensoesAlimenticiasFiltro>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<RelatorioRelacaoPensoesAlimenticiasFiltro>)relatorioBase);

                                    break;
                                }
                            case TipoRelatorioAgrupamento.PISFolha:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroPISFolha>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroPISFolha>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.RelacaoAcumuladores:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroRelacaoAcumuladores>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroRelacaoAcumuladores>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.MapaTroco:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<MapaTrocoFiltro>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<MapaTrocoFiltro>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.ResumoDeMedia:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<MediaFiltroRel>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<MediaFiltroRel>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.ResumoDeMediaPrevisao:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<MediaFiltroRelPrevisao>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<MediaFiltroRelPrevisao>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.Desoneracao:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroDesoneracao>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroDesoneracao>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.Provisao:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroProvisao>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroProvisao>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.FeriasInformativo:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroFeriasInformativo>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroFeriasInformativo>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.Ferias:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FeriasFiltro>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FeriasFiltro>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.GPSNormal:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroGPSNormal>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroGPSNormal>)relatorioBase);
                                    break;
                                }
                            // Both DARF variants share FiltroIRRF. The kind of DARF is chosen from
                            // Relatorio when the entry is generated, not here.
                            case TipoRelatorioAgrupamento.DarfIRDF:
                            case TipoRelatorioAgrupamento.DarfIRDFRedFerias:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<FiltroIRRF>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<FiltroIRRF>)relatorioBase);
                                    break;
                                }
                            // Any report type not listed above is built with the alimony-list
                            // filter type. The cast then only succeeds if relatorioBase really
                            // holds that filter.
                            default:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoFolhaPagamento<RelatorioRelacaoPensoesAlimenticiasFiltro>(
                                        grupoFuncPorEmpresa.Key,
                                        grupoFuncPorEmpresa.Select(x => x.Id).ToArray(),
                                        (RelatorioAgrupamento<RelatorioRelacaoPensoesAlimenticiasFiltro>)relatorioBase);
                                    break;
                                }
                        }

                        ((IRelatorioAgrupamentoGeracaoFolhaPagamento)relatorioAgrupamento).SetFiltroAgrupamentoFolhaPagamento(filtroAgrupamentoFolhaPagamento);
                        // The entry is stored only after the dialog's filter has been attached to
                        // it, so every entry of this branch carries that filter.
                        relatoriosAgrupamentosGerados.Add(relatorioAgrupamento);
                    }
                }
            }
            else
            {
                // Per-employee mode: each entry holds one employee's own company and id. For
                // example, a bundle with 4 reports and 3 chosen employees gives 12 entries,
                // ordered employee by employee.
                foreach (FuncionarioBiro func in funcionarios)
                {
                    foreach (var relatorioBase in agrupamento.RelatoriosAgrupamento)
                    {
                        RelatorioAgrupamentoBase relatorioAgrupamento;
                        switch (relatorioBase.Relatorio)
                        {
                            // The three contract types share one parameter type. GetTipoLeiaute
                            // maps each of them to a different layout source.
                            case TipoRelatorioAgrupamento.ContratosCO1:
                            case TipoRelatorioAgrupamento.ContratosCO2:
                            case TipoRelatorioAgrupamento.ContratosCO3:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoIndividual<Relatorio_Leiaute.DocumentoFuncionarioBase.Parametros>(
                                        func.Empresa,
                                        func.Id,
                                        (RelatorioAgrupamento<Relatorio_Leiaute.DocumentoFuncionarioBase.Parametros>)relatorioBase);
                                    break;
                                }
                            // Both registration-form variants share one filter type; the layout
                            // chosen later decides which form is printed.
                            case TipoRelatorioAgrupamento.DocumentoEmpregadoSemFicha:
                            case TipoRelatorioAgrupamento.DocumentoEmpregadoComFicha:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoIndividual<FiltroDocumentoFichaRegistro>(
                                        func.Empresa,
                                        func.Id,
                                        (RelatorioAgrupamento<FiltroDocumentoFichaRegistro>)relatorioBase);
                                    break;
                                }
                            // Receipts are accepted in both modes. GeraRelatorioAgrupamento casts
                            // them to the common generic base, so either entry kind reaches the
                            // same code.
                            case TipoRelatorioAgrupamento.ReciboPagamento:
                            case TipoRelatorioAgrupamento.ReciboPagamentoFinal:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoIndividual<FiltroReciboPagamento>(
                                        func.Empresa,
                                        func.Id,
                                        (RelatorioAgrupamento<FiltroReciboPagamento>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.DocumentoPensaoAlimenticia:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoIndividual<FiltroDocumentoPensaoAlimenticia>(
                                        func.Empresa,
                                        func.Id,
                                        (RelatorioAgrupamento<FiltroDocumentoPensaoAlimenticia>)relatorioBase);
                                    break;
                                }
                            case TipoRelatorioAgrupamento.ResumoDeMedia:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoIndividual<MediaFiltroRel>(
                                        func.Empresa,
                                        func.Id,
                                        (RelatorioAgrupamento<MediaFiltroRel>)relatorioBase);
                                    break;
                                }
                            // Termination documents exist only as per-employee entries here, and
                            // their generating case casts back to the individual type.
                            case TipoRelatorioAgrupamento.DocumentoRescisao:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoIndividual<FiltroDocumentoRescisao>(
                                        func.Empresa,
                                        func.Id,
                                        (RelatorioAgrupamento<FiltroDocumentoRescisao>)relatorioBase);
                                    break;
                                }
                            // The PPP document is per-employee only; its generating case also
                            // casts back to the individual type.
                            case TipoRelatorioAgrupamento.PPP:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoIndividual<FiltroPPP>(
                                        func.Empresa,
                                        func.Id,
                                        (RelatorioAgrupamento<FiltroPPP>)relatorioBase);
                                    break;
                                }
                            // CTPS notes are per-employee only; the generating case adds the
                            // entry's single employee to the filter.
                            case TipoRelatorioAgrupamento.AnotacaoCTPS:
                                {
                                    relatorioAgrupamento = new RelatorioAgrupamentoGeracaoIndividual<AnotacaoCTPSFiltro>(
                                        func.Empresa,
                                        func.Id,
                                        (RelatorioAgrupamento<AnotacaoCTPSFiltro>)relatorioBase);
                                    break;
                                }
                            // Per-employee bundles only accept the report types listed above. A
                            // bundle holding any other type fails for the whole batch, and nothing
                            // is shown.
                            default:
                                throw new NotImplementedException(String.Format("O tipo \"{0}\" não está implementado", relatorioBase.Relatorio));
                        }
                        // Each entry is added right after its case builds it; a throw from the
                        // default case leaves the list unused.
                        relatoriosAgrupamentosGerados.Add(relatorioAgrupamento);
                    }
                }
            }

            // Replaces whatever was listed before, even when the new list is empty because the
            // dialog returned no employees.
            AtualizaDataSourceRelatoriosGerados(relatoriosAgrupamentosGerados);
        }

        /// <summary>
        /// Changing the selected bundle clears the generated list, so that entries from another
        /// bundle are never printed under the new selection.
        /// </summary>
        private void agrupamentosGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
        {
            // The generate button follows the selection, so it is disabled again as soon as no
            // bundle row is selected.
            gerarAgrupamentoButton.Enabled = e.SelectedRows.Any();

            // An empty list is passed rather than null, so the grid source stays an array and the
            // later casts on it hold.
            AtualizaDataSourceRelatoriosGerados(new List<RelatorioAgrupamentoBase>());
        }

        /// <summary>
        /// The edit buttons are disabled because reloading the grid clears the row selection.
        /// </summary>
        private void AtualizaDataSourceRelatoriosGerados(IEnumerable<RelatorioAgrupamentoBase> relatoriosAgrupamentosGerados)
        {
            HabilitaBotoesEdicaoRelatoriosGerados(false);

            // ToArray stores a fresh array, so the grid never holds the caller's list, and the
            // type stays RelatorioAgrupamentoBase[] for the casts in the other handlers.
            relatoriosGeradosGrid.DataSource = relatoriosAgrupamentosGerados.ToArray();
            relatoriosGeradosGrid.Reload();
        }

        private void gerarUmButton_Click(object sender, EventArgs e)
        {
            // GetSelectedItem returns null when no generated row is selected, which is handled
            // just below with a message.
            RelatorioAgrupamentoBase relatorioAgrupamento = relatoriosGeradosGrid.GetSelectedItem<RelatorioAgrupamentoBase>();
            if (relatorioAgrupamento == null)
            {
                MessageBox("Um relatório deve estar selecionado");
                return;
            }

            // The same handler serves both "Imprimir" and "Visualizar". The sender decides whether
            // the document is previewed or printed.
            bool visualizar = sender == visualizarUmButton;
            // Only the selected entry is generated. Any exception other than a consistency error
            // leaves this handler without showing occurrences.
            OcorrenciaCollection ocorrencias = GeraRelatorioAgrupamento(relatorioAgrupamento, visualizar);
            if (ocorrencias.Any())
            {
                // The occurrence window opens only when there is something to report, so a
                // successful run shows nothing here.
                MostraOcorrencias(ocorrencias);
            }
        }

        /// <summary>
        /// Generates one entry and returns its occurrences. Consistency errors become occurrences.
        /// Other exceptions propagate. Report types with no case here
        /// produce nothing and no occurrence.
        /// </summary>
        private OcorrenciaCollection GeraRelatorioAgrupamento(RelatorioAgrupamentoBase relatorioAgrupamento, bool visualizar)
        {
            // A new collection per call. gerarTodosButton_Click merges the results of all entries
            // into its own collection with AddRange.
            OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
            // Each case casts the entry back to the generic type it was built with in
            // GeraAgrupamento, copies the entry's employee ids into whichever filter property that
            // document reads, and then generates.
            switch (relatorioAgrupamento.Relatorio)
            {
                case TipoRelatorioAgrupamento.ContratosCO1:
                case TipoRelatorioAgrupamento.ContratosCO2:
                case TipoRelatorioAgrupamento.ContratosCO3:
                    {
                        // The cast uses the individual entry type, which matches how
                        // GeraAgrupamento builds the contract types, so they work only for
                        // per-employee entries.
                        var relatorioEspecifico = (RelatorioAgrupamentoGeracaoIndividual<Relatorio_Leiaute.DocumentoFuncionarioBase.Parametros>)relatorioAgrupamento;
                        // The contract and pay-receipt documents select employees through a map
                        // from company to employee ids, so each one receives a map with just this
                        // entry's company.
                        relatorioEspecifico.Filtro.EmpresasFuncionariosSelecionados = new Dictionary<AbreEmpresaResult, uint[]> { { relatorioEspecifico.Empresa, relatorioEspecifico.IdsFuncionarios } };
                        try
                        {
                            TipoLeiaute tipoLeiaute = GetTipoLeiaute(relatorioEspecifico);
                            // All three contract types go through DocumentoContratos_CO2.Gera.
                            // Only the layout chosen by GetTipoLeiaute differs, and the layout's
                            // module is passed as the origin module together with the entry's
                            // model name.
                            Relatorio_Leiaute.DocumentoContratos_CO2.Gera(
                                GetParametrosContratos(tipoLeiaute.Modulo, relatorioEspecifico.Filtro, new SelecaoLeiauteForm.LeiauteSelecionado(tipoLeiaute, relatorioEspecifico.GetModelo())),
                                visualizar,
                                relatorioAgrupamento.Copias);
                        }
                        catch (WKConsistenciaException ex)
                        {
                            // The occurrence names the entry's single employee, which
                            // CriaOcorrenciaFuncionario reads from the entry's company.
                            ocorrencias.Add(CriaOcorrenciaFuncionario(relatorioEspecifico.Empresa, relatorioEspecifico.GetFuncionario(), relatorioEspecifico.Relatorio, ex));
                        }
                        break;
                    }
                case TipoRelatorioAgrupamento.DocumentoEmpregadoSemFicha:
                case TipoRelatorioAgrupamento.DocumentoEmpregadoComFicha:
                    {
                        // Cast to the individual type, matching the per-employee construction of
                        // the registration-form entries.
                        var relatorioEspecifico = (RelatorioAgrupamentoGeracaoIndividual<FiltroDocumentoFichaRegistro>)relatorioAgrupamento;
                        relatorioEspecifico.Filtro.IdsFuncionarios = relatorioEspecifico.IdsFuncionarios;
                        try
                        {
                            // The entry's company, layout, filter, model name, preview flag and
                            // copy count are passed in one call; there is no separate copy
                            // setting.
                            DocumentoFichaRegistro.Gera(relatorioEspecifico.Empresa, GetTipoLeiaute(relatorioEspecifico), relatorioEspecifico.Filtro,
                                                        relatorioEspecifico.GetModelo(), visualizar, relatorioEspecifico.Copias);
                        }
                        catch (WKConsistenciaException ex)
                        {
                            ocorrencias.Add(CriaOcorrenciaFuncionario(relatorioEspecifico.Empresa, relatorioEspecifico.GetFuncionario(), relatorioEspecifico.Relatorio, ex));
                        }
                        break;
                    }
                case TipoRelatorioAgrupamento.ReciboPagamento:
                case TipoRelatorioAgrupamento.ReciboPagamentoFinal:
                {
                    // The cast targets the common generic base, so this case serves entries built
                    // per company as well as per employee.
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroReciboPagamento>) relatorioAgrupamento;
                    relatorioEspecifico.Filtro.EmpresasFuncionariosSelecionados = new Dictionary<AbreEmpresaResult, uint[]>
                    {
                        {relatorioEspecifico.Empresa, relatorioEspecifico.IdsFuncionarios}
                    };
                    // Competencia.MinValue means the saved bundle left the period open. The
                    // receipt then covers the three months ending in the month before the
                    // dismissal month. For example, a dismissal on 15 May gives an initial
                    // competence of February and a final competence of April (February plus 0
                    // years and 2 months). Without a termination record, an occurrence is added
                    // and no receipt is produced.
                    if (relatorioEspecifico.Filtro.CompetenciaCalculoInicial == Competencia.MinValue)
                    {
                        // Only the first employee is used here, since this path is meant for
                        // per-employee entries. A per-company entry with an open period takes its
                        // dates from that first employee's termination record.
                        Rescisao rescisao = LeRescisao(relatorioEspecifico.Empresa, relatorioEspecifico.IdsFuncionarios[0], relatorioEspecifico.Relatorio, ocorrencias);
                        // LeRescisao has already recorded the missing termination record as an
                        // occurrence, so the break only leaves the switch and the method returns
                        // that collection.
                        if (rescisao == null)
                        {
                            break;
                        }
                        relatorioEspecifico.Filtro.CompetenciaCalculoInicial = new Competencia(rescisao.DataDemissao.AddMonths(-3));
                        relatorioEspecifico.Filtro.CompetenciaCalculoFinal = relatorioEspecifico.Filtro.CompetenciaCalculoInicial.Adiciona(0, 2);
                    }
                    try
                    {
                        // ReciboPagamento prints the normal receipt. ReciboPagamentoFinal, the
                        // only other type that reaches this case, prints the letter format.
                        TipoReciboPagamento tipo = relatorioAgrupamento.Relatorio == TipoRelatorioAgrupamento.ReciboPagamento ? TipoReciboPagamento.Normal : TipoReciboPagamento.Carta;
                        // The copy count comes from the entry, so the same bundle report can be
                        // printed with its own number of copies.
                        ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoReciboPagamento.Gera(GetTipoLeiaute(relatorioEspecifico), relatorioEspecifico.Filtro, relatorioEspecifico.GetModelo(), visualizar,
                                                                tipo, relatorioAgrupamento.Copias);
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ocorrencias.Add(CriaOcorrencia(relatorioEspecifico.Empresa, relatorioEspecifico.Relatorio, ex));
                    }
                    break;
                }
                case TipoRelatorioAgrupamento.DocumentoPensaoAlimenticia:
                {
                    // The common base cast lets both per-company and per-employee entries reach
                    // this case.
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroDocumentoPensaoAlimenticia>) relatorioAgrupamento;
                    relatorioEspecifico.Filtro.IdsFuncionarios = relatorioEspecifico.IdsFuncionarios;
                    // An open competence is replaced by the month of the dismissal itself, unlike
                    // receipts, which step back three months. For a dismissal on 15 May this
                    // document covers May.
                    if (relatorioEspecifico.Filtro.Competencia == Competencia.MinValue)
                    {
                        // Only the first id is looked up, even when the entry holds several
                        // employees. An entry with an empty id array would throw at this index.
                        Rescisao rescisao = LeRescisao(relatorioEspecifico.Empresa, relatorioEspecifico.IdsFuncionarios[0], relatorioEspecifico.Relatorio, ocorrencias);
                        if (rescisao == null)
                        {
                            break;
                        }
                        relatorioEspecifico.Filtro.Competencia = new Competencia(rescisao.DataDemissao);
                    }
                    try
                    {
                        // The document is issued under the entry's company with the layout from
                        // GetTipoLeiaute and the entry's copy count.
                        DocumentoPensaoAlimenticia.Gera(relatorioEspecifico.Empresa, GetTipoLeiaute(relatorioEspecifico), relatorioEspecifico.Filtro, relatorioEspecifico.GetModelo(), visualizar,
                                                        relatorioAgrupamento.Copias);
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ocorrencias.Add(CriaOcorrencia(relatorioEspecifico.Empresa, relatorioEspecifico.Relatorio, ex));
                    }
                    break;
                }
                case TipoRelatorioAgrupamento.ResumoDeMedia:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<MediaFiltroRel>) relatorioAgrupamento;
                    // The ids are written before the filter is handed to GetCalculos and SetFiltro
                    // below, so both receive this entry's employees.
                    relatorioEspecifico.Filtro.Funcionarios = relatorioEspecifico.IdsFuncionarios;

                    // Same open-period rule as the alimony document: the competence becomes the
                    // month of the first employee's dismissal.
                    if (relatorioEspecifico.Filtro.CompetenciaCalculo == Competencia.MinValue)
                    {
                        Rescisao rescisao = LeRescisao(relatorioEspecifico.Empresa, relatorioEspecifico.IdsFuncionarios[0], relatorioEspecifico.Relatorio, ocorrencias);
                        if (rescisao == null)
                        {
                            break;
                        }
                        relatorioEspecifico.Filtro.CompetenciaCalculo = new Competencia(rescisao.DataDemissao);
                    }
                    // The option "Todas" is narrowed so that alimony payroll runs are left out of
                    // the average summary.
                    if (relatorioEspecifico.Filtro.TipoFolhaSelecionada == TipoFolha.Todas)
                    {
                        // Any other payroll type chosen in the bundle is left as it is.
                        relatorioEspecifico.Filtro.TipoFolhaSelecionada = TipoFolha.MenosPensaoAlimenticia;
                    }

                    // Average calculations have to be read from the report's company, not from the
                    // open one. The shared CalculoBiz is therefore switched for this call and then
                    // switched back.
                    CalculoBiz.Empresa = relatorioEspecifico.Empresa;
                    // Runs after the competence and the payroll type have been settled above, so
                    // the search sees the final filter values.
                    relatorioEspecifico.Filtro.IdCalculos = SelecaoLeiauteRelacaoMediasForm.GetCalculos(CalculoBiz, relatorioEspecifico.Filtro);
                    CalculoBiz.Empresa = RadarInstance.EmpresaAtual;

                    // The using block disposes the document whether or not a file is produced.
                    using (DocumentoMedias doc = new DocumentoMedias())
                    {
                        doc.SetFiltro(relatorioEspecifico.Filtro);
                        // This Gera overload takes a fixed title and no model name, unlike the
                        // other WKRel documents, which pass GetModelo(). An empty path counts as
                        // "no data" and becomes an occurrence with an empty detail.
                        string arquivo = doc.GeraRelatorio(relatorioEspecifico.Empresa, "Relatorio Medias", (string)null);

                        // A produced file is opened for preview or sent to print depending on the
                        // flag; an empty path becomes an occurrence for the entry's company.
                        if (!string.IsNullOrEmpty(arquivo))
                            RadarWinApp.ExecutaWKRel(visualizar, arquivo);
                        else
                            ocorrencias.Add(CriaOcorrencia(relatorioEspecifico.Empresa, relatorioEspecifico.Relatorio, new WKConsistenciaException("")));
                    }
                    break;
                }
                case TipoRelatorioAgrupamento.DocumentoRescisao:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracaoIndividual<FiltroDocumentoRescisao>) relatorioAgrupamento;
                    // The ids are copied before the termination lookup, so the filter is ready
                    // even when the lookup fails and nothing is printed.
                    relatorioEspecifico.Filtro.IdsFuncionarios = relatorioEspecifico.IdsFuncionarios;
                    // GetFuncionario supplies the single employee of a per-employee entry. Without
                    // a termination record, only that occurrence is added and nothing is printed.
                    Rescisao rescisao = LeRescisao(relatorioEspecifico.Empresa, relatorioEspecifico.GetFuncionario(), relatorioEspecifico.Relatorio, ocorrencias);
                    // The termination record itself is passed to the document, so no second lookup
                    // is needed inside it.
                    if (rescisao != null)
                    {
                        try
                        {
                            DocumentoRescisao.Gera(GetTipoLeiaute(relatorioEspecifico), relatorioEspecifico.GetModelo(), rescisao, relatorioEspecifico.Filtro,
                                                   relatorioEspecifico.Empresa, relatorioAgrupamento.Copias, visualizar);
                        }
                        catch (WKConsistenciaException ex)
                        {
                            ocorrencias.Add(CriaOcorrenciaFuncionario(relatorioEspecifico.Empresa, relatorioEspecifico.GetFuncionario(), relatorioEspecifico.Relatorio, ex));
                        }
                    }
                    break;
                }
                case TipoRelatorioAgrupamento.PPP:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracaoIndividual<FiltroPPP>) relatorioAgrupamento;
                    // The PPP filter reads its employees from FuncionariosSelecionados.
                    relatorioEspecifico.Filtro.FuncionariosSelecionados = relatorioEspecifico.IdsFuncionarios;
                    // The layout is resolved before the try, so an exception from GetTipoLeiaute
                    // is not turned into an occurrence here.
                    TipoLeiaute tipoLeiaute = GetTipoLeiaute(relatorioEspecifico);
                    try
                    {
                        // The number of copies goes through the layout generator here, because
                        // DocumentoPPP.Gera takes no copies argument. It also receives the
                        // collection so it can add its own occurrences.
                        DocumentoPPP.Gera(relatorioEspecifico.Empresa, GetGeradorLeiaute(tipoLeiaute, relatorioAgrupamento.Copias), relatorioEspecifico.Filtro, relatorioEspecifico.GetModelo(), ocorrencias, visualizar);
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ocorrencias.Add(CriaOcorrenciaFuncionario(relatorioEspecifico.Empresa, relatorioEspecifico.GetFuncionario(), relatorioEspecifico.Relatorio, ex));
                    }
                    break;
                }
                case TipoRelatorioAgrupamento.AnotacaoCTPS:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracaoIndividual<AnotacaoCTPSFiltro>) relatorioAgrupamento;
                    // AdicionaFuncionario adds the entry's single employee to the filter.
                    relatorioEspecifico.Filtro.AdicionaFuncionario(relatorioEspecifico.GetFuncionario());
                    try
                    {
                        DocumentoAtualizacoesCTPS.Gera(relatorioEspecifico.Empresa, GetTipoLeiaute(relatorioEspecifico), relatorioEspecifico.Filtro, relatorioEspecifico.GetModelo(),
                                                       visualizar, relatorioAgrupamento.Copias);
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ocorrencias.Add(CriaOcorrenciaFuncionario(relatorioEspecifico.Empresa, relatorioEspecifico.GetFuncionario(), relatorioEspecifico.Relatorio, ex));
                    }
                    break;
                }
                case TipoRelatorioAgrupamento.ResumoDeCalculo:
                {
                    // This document receives the filter through SetFiltro here, and GeraWKRel sets
                    // it again through the export interface before generating.
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<RelatorioResumoCalculoFiltro>) relatorioAgrupamento;
                    relatorioEspecifico.Filtro.IdsFuncionarios = relatorioEspecifico.IdsFuncionarios;
                    var doc = new DocumentoResumoCalculo();
                    doc.SetFiltro(relatorioEspecifico.Filtro);
                    GeraWKRel(relatorioEspecifico, doc, visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.RelacaoCalculo:
                {
                    // The following report cases share one shape: copy the ids into the filter,
                    // then hand a new document to GeraWKRel, which generates, records empty
                    // results and disposes the document.
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroRelacaoCalculo>) relatorioAgrupamento;
                    relatorioEspecifico.Filtro.IdsFuncionarios = relatorioEspecifico.IdsFuncionarios;
                    GeraWKRel(relatorioEspecifico, new DocumentoRelacaoCalculo(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.RelacaoCustoEmpregado:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroCustoEmpregado>) relatorioAgrupamento;
                    relatorioEspecifico.Filtro.Funcionarios = relatorioEspecifico.IdsFuncionarios;
                    GeraWKRel(relatorioEspecifico, new DocumentoCustoEmpregado(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.RelacaoBancaria:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroRelacaoBancaria>) relatorioAgrupamento;
                    // Here the property is IdEmpregados; each filter type names its employee list
                    // differently, so a new case must use the property that filter actually
                    // defines.
                    relatorioEspecifico.Filtro.IdEmpregados = relatorioEspecifico.IdsFuncionarios;
                    GeraWKRel(relatorioEspecifico, new DocumentoRelacaoBancaria(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.RelacaoGPSDoPeriodo:
                {
                    // Unlike most cases, no employee ids are copied into this filter before
                    // generation.
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroRelacaoGPSPeriodo>) relatorioAgrupamento;
                    GeraWKRel(relatorioEspecifico, new DocumentoRelacaoGPSPeriodo(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.RelacaoCmpINSSPorOrigem:
                {
                    // The INSS comparison variants also copy no employee ids; each variant passes
                    // its own document class to GeraWKRel.
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<RelatorioRelacaoCmpINSSFiltro>) relatorioAgrupamento;
                    GeraWKRel(relatorioEspecifico, new DocumentoRelacaoCmpINSSPorOrigem(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.RelacaoCmpINSSPorGPS:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<RelatorioRelacaoCmpINSSFiltro>) relatorioAgrupamento;
                    GeraWKRel(relatorioEspecifico, new DocumentoRelacaoCmpINSSPorGPS(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.RelacaoFGTS:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroRelacaoFGTS>) relatorioAgrupamento;
                    relatorioEspecifico.Filtro.IdsFuncionarios = relatorioEspecifico.IdsFuncionarios;
                    GeraWKRel(relatorioEspecifico, new DocumentoRelacaoFGTS(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.RelacaoINSS:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroRelacaoINSS>) relatorioAgrupamento;
                    relatorioEspecifico.Filtro.IdsFuncionarios = relatorioEspecifico.IdsFuncionarios;
                    GeraWKRel(relatorioEspecifico, new DocumentoRelacaoINSS(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.RelacaoIRRF:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroRelacaoIRRF>) relatorioAgrupamento;
                    relatorioEspecifico.Filtro.IdsFuncionarios = relatorioEspecifico.IdsFuncionarios;
                    GeraWKRel(relatorioEspecifico, new DocumentoRelacaoIRRF(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.RelacaoPorEvento:
                case TipoRelatorioAgrupamento.DemonstrativoCalculado:
                case TipoRelatorioAgrupamento.DemonstrativoPorEventoCalculadoAcumulado:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroEventosCalculados>) relatorioAgrupamento;
                    // FuncsSelecionados is set once for all three report types before the document
                    // class is chosen.
                    relatorioEspecifico.Filtro.FuncsSelecionados = relatorioEspecifico.IdsFuncionarios;
                        IGeradorWKRel gerador;
                        // DemonstrativoCalculado and DemonstrativoPorEventoCalculadoAcumulado get
                        // their own documents; RelacaoPorEvento, the remaining type in this case,
                        // falls to the default.
                        switch (relatorioAgrupamento.Relatorio)
                        {
                            case TipoRelatorioAgrupamento.DemonstrativoCalculado:
                            gerador = new DocumentoFichaFinanceiraPorFuncionario();
                            break;
                            case TipoRelatorioAgrupamento.DemonstrativoPorEventoCalculadoAcumulado:
                            gerador = new DocumentoFichaFinanceiraPorEventoCalc();
                            break;
                            default:
                            gerador = new DocumentoEventosCalculados();
                            break;
                        }
                        GeraWKRel(relatorioEspecifico, gerador, visualizar, ocorrencias);
                        break;
                }
                case TipoRelatorioAgrupamento.RelacaoPensoes:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<RelatorioRelacaoPensoesAlimenticiasFiltro>) relatorioAgrupamento;
                    // This filter keeps its ids as a list, hence the ToList copy of the entry's
                    // array.
                    relatorioEspecifico.Filtro.IdsEmpregados = relatorioEspecifico.IdsFuncionarios.ToList();
                    GeraWKRel(relatorioEspecifico, new DocumentoRelacaoPensoesAlimenticias(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.PISFolha:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroPISFolha>) relatorioAgrupamento;
                    // Another filter that names its list IdEmpregados.
                    relatorioEspecifico.Filtro.IdEmpregados = relatorioEspecifico.IdsFuncionarios;
                    GeraWKRel(relatorioEspecifico, new DocumentoPISFolha(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.RelacaoAcumuladores:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroRelacaoAcumuladores>) relatorioAgrupamento;
                    relatorioEspecifico.Filtro.IdsFuncionarios = relatorioEspecifico.IdsFuncionarios;
                    GeraWKRel(relatorioEspecifico, new DocumentoRelacaoAcumuladores(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.MapaTroco:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<MapaTrocoFiltro>) relatorioAgrupamento;
                    // The change-map filter names its list IdsFuncs.
                    relatorioEspecifico.Filtro.IdsFuncs = relatorioEspecifico.IdsFuncionarios;
                    GeraWKRel(relatorioEspecifico, new DocumentoMapaTroco(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.ResumoDeMediaPrevisao:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<MediaFiltroRelPrevisao>) relatorioAgrupamento;
                        // The forecast averages reuse DocumentoMedias through GeraWKRel with the
                        // entry's model name, while ResumoDeMedia calls it directly with a fixed
                        // title.
                        relatorioEspecifico.Filtro.Funcionarios = relatorioEspecifico.IdsFuncionarios;
                    GeraWKRel(relatorioEspecifico, new DocumentoMedias(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.Desoneracao:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroDesoneracao>)relatorioAgrupamento;
                    // Payroll relief is filtered by branch, not by employee. The chosen employees
                    // are converted into the distinct branches they belong to.
                    var filtroFuncionarios = new FuncionarioFiltro(relatorioEspecifico.IdsFuncionarios);
                    var idsFiliais = FuncionarioBiz.BuscaSimplificado(filtroFuncionarios);
                    // Distinct collapses employees of the same branch. For example, employees in
                    // branches 1, 1, 2, 2 and 3 give the branch ids 1, 2 and 3.
                    relatorioEspecifico.Filtro.IdsFiliais = idsFiliais.Select(x => x.IdFilial).Distinct().ToArray();
                    // Payroll relief and provisions go through the assembly path, whose filter
                    // type must derive from FiltroBaseWKRel.
                    GeraMontagemGeradorWKRel(relatorioEspecifico, new DocumentoDesoneracao(), visualizar, ocorrencias);
                        break;
                }
                case TipoRelatorioAgrupamento.Provisao:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroProvisao>) relatorioAgrupamento;
                    // Provisions keep the employee list in the filter, unlike payroll relief,
                    // which switches to branches.
                    relatorioEspecifico.Filtro.IdsFuncionarios = relatorioEspecifico.IdsFuncionarios;

                    GeraMontagemGeradorWKRel(relatorioEspecifico, new DocumentoProvisao(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.FeriasInformativo:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroFeriasInformativo>) relatorioAgrupamento;
                    // The vacation-notice filter names its list IdsFuncionario, in the singular.
                    relatorioEspecifico.Filtro.IdsFuncionario = relatorioEspecifico.IdsFuncionarios;

                    GeraWKRel(relatorioEspecifico, new DocumentoFeriasInformativo(), visualizar, ocorrencias);
                    break;
                }
                case TipoRelatorioAgrupamento.Ferias:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FeriasFiltro>) relatorioAgrupamento;
                    // Adds all the entry's ids at once, so a per-company entry searches vacations
                    // for every employee of that company.
                    relatorioEspecifico.Filtro.AdicionaFuncionario(relatorioEspecifico.IdsFuncionarios);
                    try
                    {
                        List<Ferias> listaFerias = new List<Ferias>();
                        // The search runs against the entry's Empresa, not the currently open
                        // company. The document is also issued under the entry's Empresa.
                        using (FeriasBiz feriasBiz = new FeriasBiz(relatorioEspecifico.Empresa))
                        {
                            // Busca receives the filter with the entry's employees already added
                            // above.
                            var ferias = feriasBiz.Busca(relatorioEspecifico.Filtro);
                            foreach (var feria in ferias)
                            {
                                List<CalculoFerias> calculosFeriasFiltrados = new List<CalculoFerias>();
                                // The simulated-only flag is passed to GetCalculosFerias, and
                                // every returned calculation is still checked one by one below.
                                foreach (CalculoFerias calculoFerias in feria.GetCalculosFerias(relatorioEspecifico.Filtro.SomenteFeriasSimuladas, false))
                                {
                                    if (relatorioEspecifico.Filtro.SomenteFeriasSimuladas && !calculoFerias.Simulado)
                                    {
                                        // The check uses the simulation flag of each calculation,
                                        // not of the vacation folder. A folder can hold both real
                                        // and simulated calculations.
                                        continue; // Filtra pela simulação do cálculo e não da pasta de férias
                                    }
                                    // A calculation is kept when either its cash-bonus period or
                                    // its rest period starts on or after DataInicio. If
                                    // DataRetorno is set, that same period must also end on or
                                    // before it. DataRetorno equal to DateTime.MinValue means
                                    // there is no upper bound. Because && binds tighter than ||,
                                    // the expression reads as (bonus period matches) or (rest
                                    // period matches).
                                    if (calculoFerias.DataInicioAbonoPecuniario >= relatorioEspecifico.Filtro.DataInicio
                                        && (relatorioEspecifico.Filtro.DataRetorno == DateTime.MinValue
                                            || calculoFerias.DataTerminoAbonoPecuniario <= relatorioEspecifico.Filtro.DataRetorno)
                                        || calculoFerias.DataInicio >= relatorioEspecifico.Filtro.DataInicio
                                        && (relatorioEspecifico.Filtro.DataRetorno == DateTime.MinValue
                                            || calculoFerias.DataTermino <= relatorioEspecifico.Filtro.DataRetorno))
                                    {
                                        // For example, with DataInicio on 1 July and no
                                        // DataRetorno, a calculation whose rest period starts on
                                        // 10 July is kept even if its bonus period started in
                                        // June.
                                        calculosFeriasFiltrados.Add(calculoFerias);
                                    }
                                }
                                // The vacation object is trimmed to the filtered calculations
                                // before the check below. Folders left with no calculations that
                                // can be printed for this modeller are dropped.
                                feria.SetCalculosFerias(calculosFeriasFiltrados.ToArray());
                                if (feria.TemCalculosFerias(true, relatorioAgrupamento.TipoModelador == TipoModelador.WKRel))
                                {
                                    listaFerias.Add(feria);
                                }
                            }
                        }

                        // Raised inside the try, so an empty result turns into an occurrence for
                        // the entry's company instead of reaching the caller.
                        if (listaFerias.Count == 0)
                        {
                            throw new WKConsistenciaException("Nenhum cálculo de férias foi localizado no período informado para os empregados selecionados.");
                        }

                        // The generator follows the layout's modeller: the document generator for
                        // WKRel and the layout generator for the rest, the same choice as
                        // GetGeradorLeiaute.
                        TipoLeiaute tipoLeiaute = GetTipoLeiaute(relatorioEspecifico);
                        IGeradorLeiaute gerador;
                        if (tipoLeiaute.TipoModelador == TipoModelador.WKRel)
                        {
                            gerador = new GeradorDocumentos(tipoLeiaute.Modulo, tipoLeiaute.Funcao, tipoLeiaute.Descricao);
                        }
                        else
                        {
                            gerador = new GeradorLeiautes(tipoLeiaute.Modulo, tipoLeiaute.Funcao, tipoLeiaute.Descricao);
                        }

                        // The fourth argument is passed as null; the filter supplies the employee
                        // ordering and the simulated-only flag.
                        DocumentoReciboFerias.Gera(relatorioEspecifico.Empresa, gerador, listaFerias.ToArray(), null,
                             relatorioEspecifico.Filtro.TipoOrdenacaoFuncionario, relatorioEspecifico.GetModelo(), visualizar, relatorioEspecifico.Filtro.SomenteFeriasSimuladas);
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ocorrencias.Add(CriaOcorrencia(relatorioEspecifico.Empresa, relatorioEspecifico.Relatorio, ex));
                    }
                    break;
                }
                case TipoRelatorioAgrupamento.GPSNormal:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroGPSNormal>) relatorioAgrupamento;
                    // Declared before the try so the catch can finalise a generator that was
                    // created before a failure.
                    IGeradorLeiaute gerador = null;

                    // Occurrences found while building the guides are added straight into the
                    // shared collection through the ref argument.
                    Dictionary<AbreEmpresaResult, IGuiaGPS[]> guias = SelecaoLeiauteGPSEmpresasForm.GeraGuias(new [] { relatorioEspecifico.Empresa }, relatorioEspecifico.IdsFuncionarios, relatorioEspecifico.Filtro, ref ocorrencias);
                    // GeraGuias runs before this try, so an exception there propagates without
                    // reaching the generator cleanup.
                    try
                    {
                        // An empty dictionary means no guide was built for the company, and this
                        // becomes an occurrence instead of a document.
                        if (guias.Count > 0)
                        {
                            TipoLeiaute tipoLeiaute = GetTipoLeiaute(relatorioEspecifico);
                            gerador = new GeradorLeiautes(tipoLeiaute.Modulo, tipoLeiaute.Funcao, tipoLeiaute.Descricao);
                            ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoGPS.Gera(RadarInstance.EmpresaAtual, gerador, relatorioEspecifico.GetModelo(), guias);

                        }
                        else
                        {
                            ocorrencias.Add(CriaOcorrencia(relatorioEspecifico.Empresa, relatorioEspecifico.Relatorio, new WKConsistenciaException("Não existem informações para o filtro informado.")));
                        }
                    }
                    catch
                    {
                        // Any exception finalises the generator if one was created and is then
                        // rethrown unchanged, so consistency errors in this case are not turned
                        // into occurrences here.
                        if (gerador != null)
                            gerador.Finaliza();
                        throw;
                    }
                    break;
                }
                case TipoRelatorioAgrupamento.DarfIRDF:
                case TipoRelatorioAgrupamento.DarfIRDFRedFerias:
                {
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroIRRF>) relatorioAgrupamento;

                    // Starts as null so the finally block only finalises a generator that was
                    // actually created.
                    IGeradorLeiaute gerador = null;
                    try
                    {
                        // The DARF type follows the entry: DarfIRDF gives a normal IRRF DARF, and
                        // anything else reaching this case gives the vacation IRRF DARF.
                        // MontaDARFs may put its own occurrences into the collection.
                        DARFEmpresa[] darfs = RelacaoDARF.MontaDARFs(
                            new[] { relatorioEspecifico.Empresa }, relatorioEspecifico.Filtro, relatorioEspecifico.Filtro.DataPagamento, 
                            relatorioEspecifico.Filtro.DataEmissao,
                            relatorioEspecifico.Relatorio == TipoRelatorioAgrupamento.DarfIRDF ? TipoDARF.IRRF_Normal : TipoDARF.IRRF_Ferias, 
                            relatorioEspecifico.IdsFuncionarios, false, ocorrencias);
                        // A null or empty array means there is nothing to collect, and this
                        // becomes an occurrence instead of an empty document.
                        if (darfs != null && darfs.Length > 0)
                        {
                            // When EmitirDARFCodBarras is set, the layout path is skipped entirely
                            // and the DARFs go to the other emission call with only the payment
                            // date.
                            if (!relatorioEspecifico.Filtro.EmitirDARFCodBarras)
                            {
                                TipoLeiaute tipoLeiaute = GetTipoLeiaute(relatorioEspecifico);
                                // Only the observation from the entry's filter is carried into the
                                // emission filter.
                                FiltroEmissaoDARF filtroEmissao = new FiltroEmissaoDARF
                                                                      {
                                                                          Observacao = relatorioEspecifico.Filtro.Observacao
                                                                      };

                                // The generator is passed by ref so that the finally block can
                                // finalise whatever EmiteDARFWKGerador created, even when it
                                // throws.
                                DocumentoDARF.EmiteDARFWKGerador(ref gerador, tipoLeiaute.Modulo, tipoLeiaute.Funcao, tipoLeiaute.Descricao, relatorioEspecifico.GetModelo(), 
                                    relatorioEspecifico.Filtro, filtroEmissao, darfs);
                            }
                            else
                            {
                                DocumentoDARF.EmiteDARFSiteSicalc(darfs, relatorioEspecifico.Filtro.DataPagamento);
                            }
                        }
                        else
                        {
                            // The message text of the consistency error ends up in the Detalhe
                            // column of the occurrence grid.
                            ocorrencias.Add(CriaOcorrencia(
                                relatorioEspecifico.Empresa, relatorioEspecifico.Relatorio,
                                new WKConsistenciaException("Não existem valores de IRRF a recolher no período informado.")));
                        }
                    }
                    finally
                    {
                        // Runs on success and on failure alike, so a created generator is
                        // finalised before the method continues.
                        if (gerador != null)
                            gerador.Finaliza();
                    }
                    break;
                }
            }
            // The collection is returned even when empty; both callers check Any before showing
            // it.
            return ocorrencias;
        }

        /// <summary>
        /// Shared path for documents that produce a WKRel file. An empty path is recorded as an
        /// occurrence with an empty detail. The document is always disposed when it supports
        /// IDisposable. Documents that do not implement IGeradorWKRelExportacaoAutomatica fail with
        /// InvalidCastException.
        /// </summary>
        private void GeraWKRel<T>(RelatorioAgrupamentoGeracao<T> relatorioEspecifico, IGeradorWKRel documento, bool visualizar, OcorrenciaCollection ocorrencias)
            where T : ICloneable
        {
            // The try covers both the filter cast and generation, so the finally block disposes
            // the document on every path.
            try
            {
                ((IGeradorWKRelExportacaoAutomatica)documento).SetFiltro(relatorioEspecifico.Filtro);
                // The model name comes from the entry, and the third argument is passed as null.
                string arquivo = documento.GeraRelatorio(relatorioEspecifico.Empresa, relatorioEspecifico.GetModelo(), null);
                // An empty or null path is treated as no data for this entry.
                if (!string.IsNullOrEmpty(arquivo))
                {
                    RadarWinApp.ExecutaWKRel(visualizar, arquivo);
                }
                else
                {
                    ocorrencias.Add(CriaOcorrencia(
                        relatorioEspecifico.Empresa, relatorioEspecifico.Relatorio,
                        new WKConsistenciaException("")));
                }
            }
            catch (WKConsistenciaException ex)
            {
                // Consistency errors from SetFiltro or from generation are recorded against the
                // entry's company; other exceptions pass through after the document is disposed.
                ocorrencias.Add(CriaOcorrencia(relatorioEspecifico.Empresa, relatorioEspecifico.Relatorio, ex));
            }
            finally
            {
                (documento as IDisposable)?.Dispose();
            }
        }

        /// <summary>
        /// Prepares the filter so that the assembly generates a fresh report for this entry's
        /// company only, using the document's own module and function and the entry's model. These
        /// fields must be set before Inicializa reads the filter.
        /// </summary>
        private void GeraMontagemGeradorWKRel<T>(RelatorioAgrupamentoGeracao<T> relatorioEspecifico, MontagemGeradorWKRel<T> documento, bool visualizar, OcorrenciaCollection ocorrencias)
            where T : FiltroBaseWKRel, ICloneable
        {
            try
            {
                relatorioEspecifico.Filtro.TipoFiltroBaseWKRel = TipoFiltroBaseWKRel.GerarNovo;
                // A one-element array ties the assembly to the entry's company only, whatever
                // other companies the stored filter named.
                relatorioEspecifico.Filtro.AbreEmpresaResult = new[] {relatorioEspecifico.Empresa};
                relatorioEspecifico.Filtro.Modulo = documento.GetModulo();
                relatorioEspecifico.Filtro.Funcao = documento.GetFuncao();
                relatorioEspecifico.Filtro.RelatorioSelecionado = relatorioEspecifico.GetModelo();

                // Inicializa receives the company and the filter after all the fields above have
                // been written.
                documento.Inicializa(relatorioEspecifico.Empresa, relatorioEspecifico.Filtro);

                // EmiteRelatorio returns the produced file path; an empty path is recorded the
                // same way as in GeraWKRel.
                string arquivo = documento.EmiteRelatorio();
                if (!string.IsNullOrEmpty(arquivo))
                {
                    RadarWinApp.ExecutaWKRel(visualizar, arquivo);
                }
                else
                {
                    ocorrencias.Add(CriaOcorrencia(
                        relatorioEspecifico.Empresa, relatorioEspecifico.Relatorio,
                        new WKConsistenciaException("")));
                }
            }
            catch (WKConsistenciaException ex)
            {
                ocorrencias.Add(CriaOcorrencia(relatorioEspecifico.Empresa, relatorioEspecifico.Relatorio, ex));
            }
            finally
            {
                // Called directly because the parameter type exposes Dispose, so no IDisposable
                // check is needed, and it runs on every path.
                documento.Dispose();
            }
        }

        /// <summary>
        /// Builds an occurrence tied to an employee. It reads the employee from the given company
        /// so that the occurrence grid can show who it is about.
        /// </summary>
        private OcorrenciaFuncionarioSimplificadoException CriaOcorrenciaFuncionario(AbreEmpresaResult empresa, uint idFunc, TipoRelatorioAgrupamento tipoRelatorio, WKConsistenciaException e)
        {
            // The message names the report type by its enum description, and the consistency error
            // is kept as the inner exception, which MostraOcorrencias shows in its Detalhe column.
            return new OcorrenciaFuncionarioSimplificadoException(
                LeFuncionarioSimplificado(empresa, idFunc),
                "Não existem valores para o relatório \"" + EnumHelper.GetDescricao(tipoRelatorio) + "\"", e);
        }

        private OcorrenciaException CriaOcorrencia(AbreEmpresaResult empresa, TipoRelatorioAgrupamento tipoRelatorio, WKConsistenciaException e)
        {
            // The second argument is passed as an empty string, and the consistency error becomes
            // the inner exception that feeds the Detalhe column.
            return new OcorrenciaException("Não existem valores para o relatório \"" + EnumHelper.GetDescricao(tipoRelatorio) + "\"", "", e);
        }

        /// <summary>
        /// Uses the document generator for WKRel layouts and the layout generator for all others. A
        /// copy count of 0 keeps the generator's default.
        /// </summary>
        private IGeradorLeiaute GetGeradorLeiaute(TipoLeiaute tipoLeiaute, ushort nCopies)
        {
            // Same modeller rule as the vacation case: WKRel layouts get GeradorDocumentos, all
            // others GeradorLeiautes.
            IGeradorLeiaute gerador;
            if (tipoLeiaute.TipoModelador == TipoModelador.WKRel)
            {
                gerador = new GeradorDocumentos(tipoLeiaute.Modulo, tipoLeiaute.Funcao, tipoLeiaute.Descricao);
            }
            else
            {
                gerador = new GeradorLeiautes(tipoLeiaute.Modulo, tipoLeiaute.Funcao, tipoLeiaute.Descricao);
            }

            // nCopies is unsigned, so 0 is the only value skipped. For example, 2 sets two print
            // copies on the generator.
            if (nCopies != 0)
            {
                gerador.SetNumeroPrintCopies(nCopies);
            }

            return gerador;
        }

        /// <summary>
        /// Works out which layout to use for each report type that needs one. Where a document
        /// offers several layouts, the first one whose modeller matches the entry's TipoModelador
        /// is chosen. First throws InvalidOperationException if there is no match. Report types not
        /// listed here throw NotImplementedException.
        /// </summary>
        private TipoLeiaute GetTipoLeiaute(RelatorioAgrupamentoBase relatorioAgrupamento)
        {
            // Each case returns either a fixed layout or the first layout of the document whose
            // modeller matches the entry.
            switch (relatorioAgrupamento.Relatorio)
            {
                case TipoRelatorioAgrupamento.ContratosCO1:
                    // ContratosCO1 uses the DocumentoContratos_CO2 layouts and ContratosCO2 uses
                    // the file-card layouts. The mapping is kept exactly as it stands.
                    return Relatorio_Leiaute.DocumentoContratos_CO2.GetTiposLeiaute().First(x => x.TipoModelador == relatorioAgrupamento.TipoModelador);
                case TipoRelatorioAgrupamento.ContratosCO2:
                    return Relatorio_Leiaute.DocumentoFicharios.GetTiposLeiaute().First(x => x.TipoModelador == relatorioAgrupamento.TipoModelador);
                case TipoRelatorioAgrupamento.ContratosCO3:
                    // ContratosCO3 has one fixed layout and ignores the entry's modeller.
                    return ELDETEC.Radar.Windows.Relatorio.Leiaute.DocumentoFuncionarioDocumentos.GetTipoLeiaute();
                case TipoRelatorioAgrupamento.DocumentoEmpregadoComFicha:
                    // The form with a file card has one fixed layout, while the one without it is
                    // matched by modeller.
                    return ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoFichaRegistro.GetTipoLeiautePortaria41();
                case TipoRelatorioAgrupamento.DocumentoEmpregadoSemFicha:
                    return DocumentoFichaRegistro.GetTipoLeiautePortariaDiversas().First(x => x.TipoModelador == relatorioAgrupamento.TipoModelador);
                case TipoRelatorioAgrupamento.ReciboPagamento:
                    // Receipt layouts are fixed per receipt kind and do not depend on the entry's
                    // modeller.
                    return ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoReciboPagamento.GetTipoLeiauteNormal();
                case TipoRelatorioAgrupamento.ReciboPagamentoFinal:
                    return ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoReciboPagamento.GetTipoLeiauteCarta();
                case TipoRelatorioAgrupamento.DocumentoPensaoAlimenticia:
                    return ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoPensaoAlimenticia.GetTipoLeiaute();
                case TipoRelatorioAgrupamento.DocumentoRescisao:
                {
                    // The cast is to the common generic base. The filter's Funcao selects among
                    // fixed layouts, and only the first code is matched by modeller.
                    var relatorioEspecifico = (RelatorioAgrupamentoGeracao<FiltroDocumentoRescisao>)relatorioAgrupamento;
                    // For termination documents, the layout depends on the function code stored in
                    // the filter. Any code not listed throws.
                    switch (relatorioEspecifico.Filtro.Funcao)
                    {
                        case "FRI":
                            return DocumentoRescisaoFuncionario.GetTiposLeiaute().First(x => x.TipoModelador == relatorioAgrupamento.TipoModelador);
                        case "CD":
                            return DocumentoComunicadoDispensa.GetTipoLeiaute();
                        case "GRF":
                            return DocumentoGRFC.GetTipoLeiaute();
                        case "TRE":
                            return DocumentoTermoRescisao.GetTipoLeiaute();
                        case "TRC":
                            return DocumentoTermoRescisaoPortaria1621.GetTipoLeiaute1621();
                        case "TRV":
                            return DocumentoTermoRescisaoPortaria1621.GetTipoLeiaute1057();
                        case "GRT":
                            return DocumentoGrupoEventosTermoRescisao.GetTipoLeiaute();
                        case "GRC":
                            return DocumentoGrupoEventosTermoRescisaoPortaria1621.GetTipoLeiaute1621();
                        case "GRV":
                            return DocumentoGrupoEventosTermoRescisaoPortaria1621.GetTipoLeiaute1057();
                        default:
                            throw new NotImplementedException("A funcão " + relatorioEspecifico.Filtro.Funcao + " não está implementada");
                    }
                }
                case TipoRelatorioAgrupamento.PPP:
                    // The layouts for PPP, CTPS notes, vacation receipts, GPS and DARF are matched
                    // by modeller the same way.
                    return DocumentoPPP.GetTiposLeiaute().First(x => x.TipoModelador == relatorioAgrupamento.TipoModelador);
                case TipoRelatorioAgrupamento.AnotacaoCTPS:
                    return DocumentoAtualizacoesCTPS.GetTiposLeiaute().First(x => x.TipoModelador == relatorioAgrupamento.TipoModelador);
                case TipoRelatorioAgrupamento.Ferias:
                    return DocumentoReciboFerias.GetTiposLeiaute().First(x => x.TipoModelador == relatorioAgrupamento.TipoModelador);
                case TipoRelatorioAgrupamento.GPSNormal:
                    return ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoGPS.GetTiposLeiaute().First(x => x.TipoModelador == relatorioAgrupamento.TipoModelador);
                case TipoRelatorioAgrupamento.DarfIRDF:
                case TipoRelatorioAgrupamento.DarfIRDFRedFerias:
                    return DocumentoDARF.GetTiposLeiaute().First(x => x.TipoModelador == relatorioAgrupamento.TipoModelador);
                default:
                    throw new NotImplementedException("O tipo " + EnumHelper.GetDescricao(relatorioAgrupamento.Relatorio) + " não tem tipo leiaute implementado");
            }
        }

        /// <summary>
        /// Packs the document parameters, the chosen layout and model, and the origin module into
        /// the structure that DocumentoContratos_CO2.Gera expects. It reads no form state, hence
        /// static.
        /// </summary>
        private static Relatorio_Leiaute.DocumentoContratos_CO2.ParametrosContratos GetParametrosContratos(Modulo moduloOrigem, Relatorio_Leiaute.DocumentoFuncionarioBase.Parametros parametros, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            var retorno = new Relatorio_Leiaute.DocumentoContratos_CO2.ParametrosContratos
                   {
                       Parametros = parametros,
                       TipoLeiauteModulo = selecionado.TipoLeiaute,
                       Modelo = selecionado.Modelo,
                       ModuloOrigem = moduloOrigem
                   };

            return retorno;
        }

        private void removerButton_Click(object sender, EventArgs e)
        {
            // GetSelectedRows gives the selected grid row numbers; an empty array means nothing is
            // selected.
            int[] rows = relatoriosGeradosGrid.GetSelectedRows();
            if (!rows.Any())
            {
                MessageBox("Um relatório deve estar selecionado");
                return;
            }

            // The cast holds because AtualizaDataSourceRelatoriosGerados, the only place that sets
            // this grid's source, always stores an array of entries.
            var relatorios = ((RelatorioAgrupamentoBase[])relatoriosGeradosGrid.DataSource).ToList();
            // GetSelectedRows returns grid row numbers that start at 1 because row 0 is the
            // header, so 1 is subtracted to get the array index. Only the first selected row is
            // removed, even when several rows are selected. The list is rebuilt from a copy, so
            // the grid must be given a new array afterwards.
            relatorios.RemoveAt(rows[0] - 1);
            // After the reload no row is selected, so Imprimir, Visualizar and Remover stay
            // disabled until the user selects another row.
            AtualizaDataSourceRelatoriosGerados(relatorios);
        }

        /// <summary>
        /// Cells are filled with dynamic dispatch because each row is one of several generic entry
        /// types. Rows covering more than one employee show a count instead of a code and name. For
        /// example, 3 employees show "Vários" and "3" followed by the plural description.
        /// </summary>
        private void relatoriosGeradosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // dynamic binds at run time, so a missing member on a row type fails only when that
            // column is painted.
            dynamic dataRow = e.DataSource;
            if (e.Column == empresaGridColumn)
            {
                if (!ReferenceEquals(null, dataRow))
                {
                    // The company column shows the Empresa property of the entry's
                    // AbreEmpresaResult.
                    e.Style.Text = dataRow.Empresa.Empresa;
                }
            }
            else if (e.Column == relatorioGridColumn)
            {
                if (!ReferenceEquals(null, dataRow))
                {
                    // The report column shows the description of the entry's report type.
                    e.Style.Text = EnumHelper.GetDescricao(dataRow.Relatorio);
                }
            }
            else if ((e.Column == codfuncionarioGridColumn) || (e.Column == nomeFuncGridColumn))
            {
                if (!ReferenceEquals(null, dataRow))
                {
                    // The count comes through an interface that each row must implement; a row
                    // without it throws on this cast.
                    int qtFuncs = ((IRelatorioAgrupamentoGeracaoDemonstracaoGrid)dataRow).GetQuantidadeFuncionarios();
                    // Only counts above one use the summary text; a single employee is read and
                    // shown by code and name.
                    if (qtFuncs > 1)
                    {
                        if (e.Column == codfuncionarioGridColumn)
                        {
                            e.Style.Text = "Vários";
                        }
                        else
                        {
                            e.Style.Text = string.Format("{0} {1}", qtFuncs, Funcionario.DescricaoTelaPlural);
                        }
                    }
                    else
                    {
                        // This runs once for every painted cell, with one employee read per cell.
                        // The shared FuncionarioBiz is pointed at the row's company during the
                        // read.
                        FuncionarioSimplificado funcionario = LeFuncionarioSimplificado(dataRow.Empresa, dataRow.GetFuncionario());
                        if (e.Column == codfuncionarioGridColumn)
                        {
                            // The code and the name come from the same read, repeated for each of
                            // the two columns.
                            e.Style.Text = funcionario.Codigo.ToString();
                        }
                        else
                        {
                            e.Style.Text = funcionario.Nome;
                        }
                    }
                }
            }
            else if (e.Column == modeloGridColumn)
            {
                // Unlike the other branches, this line has no null check on the row.
                e.Style.Text = dataRow.GetModelo();
            }
        }

        private void agrupamentosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // Only the Tipo column needs code, since the other bundle columns are bound by mapping
            // name. The as-cast skips rows that are not bundles.
            if (e.Column == tipoGridColumn)
            {
                AgrupamentoRelatorios agrupamento = e.DataSource as AgrupamentoRelatorios;
                if (agrupamento != null)
                {
                    e.Style.Text = EnumHelper.GetDescricao(agrupamento.Tipo);
                }
            }
        }

        private void relatoriosGeradosGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
        {
            // The single-entry buttons are enabled only while a generated row is selected.
            HabilitaBotoesEdicaoRelatoriosGerados(e.SelectedRows.Any());
        }

        private void HabilitaBotoesEdicaoRelatoriosGerados(bool habilitar)
        {
            imprimirButton.Enabled = habilitar;
            visualizarUmButton.Enabled = habilitar;
            removerButton.Enabled = habilitar;
        }

        private void gerarTodosButton_Click(object sender, EventArgs e)
        {
            // The sender decides preview or print for the whole batch, as in gerarUmButton_Click.
            bool visualizar = sender == visualizarTodosButton;
            // The as-cast gives null rather than throwing if the source is not an array of
            // entries.
            RelatorioAgrupamentoBase[] relatoriosAgrupamentosGerados = relatoriosGeradosGrid.DataSource as RelatorioAgrupamentoBase[];
            // The grid source is null before anything has been generated, so null and empty are
            // both treated as "nothing to generate".
            if (relatoriosAgrupamentosGerados == null || !relatoriosAgrupamentosGerados.Any())
            {
                MessageBox("Nenhum relatório disponível para geração");
                return;
            }

            OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
            // Entries are generated in grid order. A consistency problem in one adds occurrences
            // and the loop moves on, while any other exception stops the loop and the occurrences
            // gathered so far are not shown.
            foreach (RelatorioAgrupamentoBase relatorioAgrupamento in relatoriosAgrupamentosGerados)
            {
                // AddRange merges each entry's own collection into the batch collection.
                ocorrencias.AddRange(GeraRelatorioAgrupamento(relatorioAgrupamento, visualizar));
            }

            if (ocorrencias.Any())
            {
                MostraOcorrencias(ocorrencias);
            }
        }

        private FuncionarioSimplificado LeFuncionarioSimplificado(AbreEmpresaResult empresa, uint idFuncionario)
        {
            // FuncionarioBiz is shared by the whole form. It is pointed at the row's company for
            // this read and then reset, so that later reads for the current company do not query
            // the wrong one. If LeSimplificado throws, the reset is skipped.
            FuncionarioBiz.Empresa = empresa;
            // LeSimplificado reads the employee by id in the company just set.
            FuncionarioSimplificado funcionario = FuncionarioBiz.LeSimplificado(idFuncionario);
            FuncionarioBiz.Empresa = RadarInstance.EmpresaAtual;
            return funcionario;
        }

        /// <summary>
        /// Existe gives the termination record or null. A null result is recorded as an occurrence
        /// tied to the employee and is also returned, so the caller can stop its case.
        /// </summary>
        private Rescisao LeRescisao(AbreEmpresaResult empresa, uint idFuncionario, TipoRelatorioAgrupamento relatorio, OcorrenciaCollection ocorrencias)
        {
            // Goes through the property so the business object is created if this is the first
            // lookup.
            RescisaoBiz.Empresa = empresa;
            Rescisao rescisao = RescisaoBiz.Existe(idFuncionario);
            // This line goes through the field rather than the property. The property on the line
            // above has already created the object, so the field is not null here. Putting
            // EmpresaAtual back afterwards matters because the same instance is shared by later
            // lookups.
            rescisaoBiz.Empresa = RadarInstance.EmpresaAtual;
            if (rescisao == null)
            {
                // The occurrence carries the employee read from the same company the lookup used.
                ocorrencias.Add(CriaOcorrenciaFuncionario(empresa, idFuncionario, relatorio,
                    new WKConsistenciaException("Não foi possível encontrar a rescisão")));
            }
            return rescisao;
        }

        /// <summary>
        /// The columns map to Message, DetalheMessage and InnerException.Message of each
        /// occurrence. The inner message holds the original consistency error.
        /// </summary>
        public void MostraOcorrencias(OcorrenciaCollection ocorrencias)
        {
            // The mapping names are property paths on each occurrence. The employee column header
            // is the singular employee description with its first letter upper-cased.
            WKGridColumnCollection columns = new WKGridColumnCollection(new[]
                                                                            {
                                                                                new WKGridColumn("Descrição", 300,"Message"),
                                                                                new WKGridColumn(Funcionario.DescricaoTela.FirstCharToUpper(), 150,"DetalheMessage"),
                                                                                new WKGridColumn("Detalhe", 120,"InnerException.Message")
                                                                            }
                );

            // This form is passed as the owner, and the last argument is an empty string.
            OcorrenciaForm.MostraOcorrencias(ocorrencias, columns, this, "");
        }

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, that is, from Dispose and not
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class runs its own cleanup after the designer components, whichever way
            // disposal was started.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeracaoAgrupamentoRelatoriosForm));
            this.agrupamentosGrid = new WK.Windows.Forms.WKGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.nomeGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.wkSplitter = new WK.Windows.Forms.WKSplitter();
            this.wkPanel = new WK.Windows.Forms.WKPanel();
            this.gerarAgrupamentoButton = new WK.Windows.Forms.WKButton();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.imprimirButton = new WK.Windows.Forms.WKButton();
            this.imprimirTodosButton = new WK.Windows.Forms.WKButton();
            this.removerButton = new WK.Windows.Forms.WKButton();
            this.visualizarTodosButton = new WK.Windows.Forms.WKButton();
            this.visualizarUmButton = new WK.Windows.Forms.WKButton();
            this.relatoriosGeradosGrid = new WK.Windows.Forms.WKGrid();
            this.empresaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.codfuncionarioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.nomeFuncGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.relatorioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.modeloGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.copiasGridColumn = new WK.Windows.Forms.WKGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.agrupamentosGrid)).BeginInit();
            this.wkPanel.SuspendLayout();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.relatoriosGeradosGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // agrupamentosGrid
            // 
            this.agrupamentosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.nomeGridColumn,
            this.tipoGridColumn,
            this.descricaoGridColumn});
            this.agrupamentosGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.agrupamentosGrid.Location = new System.Drawing.Point(0, 0);
            this.agrupamentosGrid.Name = "agrupamentosGrid";
            this.agrupamentosGrid.Size = new System.Drawing.Size(745, 172);
            this.agrupamentosGrid.TabIndex = 0;
            this.agrupamentosGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.agrupamentosGrid_RowSelectionChanged);
            this.agrupamentosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.agrupamentosGrid_LoadCellStyle);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 80;
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // nomeGridColumn
            // 
            this.nomeGridColumn.DefaultWidth = 150;
            this.nomeGridColumn.MappingName = "Nome";
            this.nomeGridColumn.Text = "Nome";
            // 
            // tipoGridColumn
            // 
            this.tipoGridColumn.MappingName = null;
            this.tipoGridColumn.Text = "Tipo";
            // 
            // descricaoGridColumn
            // 
            this.descricaoGridColumn.DefaultWidth = 200;
            this.descricaoGridColumn.MappingName = "Descricao";
            this.descricaoGridColumn.Text = "Descrição";
            // 
            // wkSplitter
            // 
            this.wkSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkSplitter.Location = new System.Drawing.Point(0, 172);
            this.wkSplitter.Name = "wkSplitter";
            this.wkSplitter.Size = new System.Drawing.Size(745, 3);
            this.wkSplitter.TabIndex = 1;
            this.wkSplitter.TabStop = false;
            // 
            // wkPanel
            // 
            this.wkPanel.Controls.Add(this.gerarAgrupamentoButton);
            this.wkPanel.Controls.Add(this.groupBox);
            this.wkPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wkPanel.Location = new System.Drawing.Point(0, 175);
            this.wkPanel.Name = "wkPanel";
            this.wkPanel.Size = new System.Drawing.Size(745, 232);
            this.wkPanel.TabIndex = 1;
            // 
            // gerarAgrupamentoButton
            // 
            this.gerarAgrupamentoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gerarAgrupamentoButton.Enabled = false;
            this.gerarAgrupamentoButton.Location = new System.Drawing.Point(593, 3);
            this.gerarAgrupamentoButton.Name = "gerarAgrupamentoButton";
            this.gerarAgrupamentoButton.Size = new System.Drawing.Size(149, 23);
            this.gerarAgrupamentoButton.TabIndex = 0;
            this.gerarAgrupamentoButton.Text = "&Gerar Agrupamento";
            this.gerarAgrupamentoButton.UseVisualStyleBackColor = true;
            this.gerarAgrupamentoButton.Click += new System.EventHandler(this.gerarAgrupamentoButton_Click);
            // 
            // groupBox
            // 
            this.groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox.Controls.Add(this.imprimirButton);
            this.groupBox.Controls.Add(this.imprimirTodosButton);
            this.groupBox.Controls.Add(this.removerButton);
            this.groupBox.Controls.Add(this.visualizarTodosButton);
            this.groupBox.Controls.Add(this.visualizarUmButton);
            this.groupBox.Controls.Add(this.relatoriosGeradosGrid);
            this.groupBox.Location = new System.Drawing.Point(3, 26);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(742, 203);
            this.groupBox.TabIndex = 1;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Relatórios Gerados";
            // 
            // imprimirButton
            // 
            this.imprimirButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.imprimirButton.Enabled = false;
            this.imprimirButton.Location = new System.Drawing.Point(436, 174);
            this.imprimirButton.Name = "imprimirButton";
            this.imprimirButton.Size = new System.Drawing.Size(96, 23);
            this.imprimirButton.TabIndex = 3;
            this.imprimirButton.Text = "&Imprimir";
            this.imprimirButton.UseVisualStyleBackColor = true;
            this.imprimirButton.Click += new System.EventHandler(this.gerarUmButton_Click);
            // 
            // imprimirTodosButton
            // 
            this.imprimirTodosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.imprimirTodosButton.Location = new System.Drawing.Point(538, 174);
            this.imprimirTodosButton.Name = "imprimirTodosButton";
            this.imprimirTodosButton.Size = new System.Drawing.Size(96, 23);
            this.imprimirTodosButton.TabIndex = 4;
            this.imprimirTodosButton.Text = "I&mprimir Todos";
            this.imprimirTodosButton.UseVisualStyleBackColor = true;
            this.imprimirTodosButton.Click += new System.EventHandler(this.gerarTodosButton_Click);
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removerButton.Enabled = false;
            this.removerButton.Location = new System.Drawing.Point(640, 174);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(96, 23);
            this.removerButton.TabIndex = 5;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            this.removerButton.Click += new System.EventHandler(this.removerButton_Click);
            // 
            // visualizarTodosButton
            // 
            this.visualizarTodosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.visualizarTodosButton.Location = new System.Drawing.Point(334, 174);
            this.visualizarTodosButton.Name = "visualizarTodosButton";
            this.visualizarTodosButton.Size = new System.Drawing.Size(96, 23);
            this.visualizarTodosButton.TabIndex = 2;
            this.visualizarTodosButton.Text = "Vi&sualizar Todos";
            this.visualizarTodosButton.UseVisualStyleBackColor = true;
            this.visualizarTodosButton.Click += new System.EventHandler(this.gerarTodosButton_Click);
            // 
            // visualizarUmButton
            // 
            this.visualizarUmButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.visualizarUmButton.Enabled = false;
            this.visualizarUmButton.Location = new System.Drawing.Point(232, 174);
            this.visualizarUmButton.Name = "visualizarUmButton";
            this.visualizarUmButton.Size = new System.Drawing.Size(96, 23);
            this.visualizarUmButton.TabIndex = 1;
            this.visualizarUmButton.Text = "&Visualizar";
            this.visualizarUmButton.UseVisualStyleBackColor = true;
            this.visualizarUmButton.Click += new System.EventHandler(this.gerarUmButton_Click);
            // 
            // relatoriosGeradosGrid
            // 
            this.relatoriosGeradosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.relatoriosGeradosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.empresaGridColumn,
            this.codfuncionarioGridColumn,
            this.nomeFuncGridColumn,
            this.relatorioGridColumn,
            this.modeloGridColumn,
            this.copiasGridColumn});
            this.relatoriosGeradosGrid.Location = new System.Drawing.Point(6, 19);
            this.relatoriosGeradosGrid.Name = "relatoriosGeradosGrid";
            this.relatoriosGeradosGrid.Size = new System.Drawing.Size(730, 149);
            this.relatoriosGeradosGrid.TabIndex = 0;
            this.relatoriosGeradosGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.relatoriosGeradosGrid_RowSelectionChanged);
            this.relatoriosGeradosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.relatoriosGeradosGrid_LoadCellStyle);
            // 
            // empresaGridColumn
            // 
            this.empresaGridColumn.DefaultWidth = 120;
            this.empresaGridColumn.MappingName = null;
            this.empresaGridColumn.Text = "Empresa";
            // 
            // codfuncionarioGridColumn
            // 
            this.codfuncionarioGridColumn.MappingName = null;
            this.codfuncionarioGridColumn.Text = "Código";
            // 
            // nomeFuncGridColumn
            // 
            this.nomeFuncGridColumn.DefaultWidth = 200;
            this.nomeFuncGridColumn.MappingName = null;
            this.nomeFuncGridColumn.Text = "Nome ";
            // 
            // relatorioGridColumn
            // 
            this.relatorioGridColumn.DefaultWidth = 300;
            this.relatorioGridColumn.MappingName = null;
            this.relatorioGridColumn.Text = "Relatório";
            // 
            // modeloGridColumn
            // 
            this.modeloGridColumn.DefaultWidth = 200;
            this.modeloGridColumn.MappingName = null;
            this.modeloGridColumn.Text = "Modelo";
            // 
            // copiasGridColumn
            // 
            this.copiasGridColumn.DefaultWidth = 50;
            this.copiasGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.copiasGridColumn.MappingName = "Copias";
            this.copiasGridColumn.Text = "Cópias";
            // 
            // GeracaoAgrupamentoRelatoriosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 407);
            this.Controls.Add(this.wkPanel);
            this.Controls.Add(this.wkSplitter);
            this.Controls.Add(this.agrupamentosGrid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "GeracaoAgrupamentoRelatoriosForm";
            this.ShowInTaskbar = false;
            this.Text = "Agrupamento de Relatórios";
            ((System.ComponentModel.ISupportInitialize)(this.agrupamentosGrid)).EndInit();
            this.wkPanel.ResumeLayout(false);
            this.groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.relatoriosGeradosGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
