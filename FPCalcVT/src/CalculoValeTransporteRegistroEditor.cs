using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.Remoting;

using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using System;
using System.Linq;
using System.Diagnostics;
using WK.Remoting;

namespace FPCalcVT
{
    /// <summary>
    /// Editor de registro do Radar para a classe CalculoValeTransporte
    /// </summary>
    [RegistroType(typeof(CalculoValeTransporte))]
    internal sealed class CalculoValeTransporteRegistroEditor : RadarRegistroEditor
    {
        private CalculoValeTransporteBiz calculoVTBiz;
        private LancamentoValeTransporteBiz lancamentoVTBiz;

        /// <summary>
        /// Instância do biz para o registro corrente
        /// </summary>
        internal CalculoValeTransporteBiz CalculoValeTransporteBiz
        {
            get
            {
                if (calculoVTBiz == null)
                    calculoVTBiz = new CalculoValeTransporteBiz(RadarInstance.EmpresaAtual);
                return calculoVTBiz;
            }
        }

        /// <summary>
        /// Instância do biz para o registro corrente
        /// </summary>
        internal LancamentoValeTransporteBiz LancamentoValeTransporteBiz
        {
            get
            {
				if (lancamentoVTBiz == null)
                    lancamentoVTBiz = new LancamentoValeTransporteBiz(RadarInstance.EmpresaAtual);
                return lancamentoVTBiz;
            }
        }

        ArrayList list = new ArrayList();

        /// <summary>
        /// Construtor
        /// </summary>
        public CalculoValeTransporteRegistroEditor()
        {
            if (!this.DesignMode)
            {
                RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);

                GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
                RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
                RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
            }
        }

        /// <summary>
        /// Evento executado para liberar recursos
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);

                GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
                RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
                RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Evento disparado para os eventos de cálculo de VT
        /// </summary>
        public event OcorrenciasEventHandler GerouOcorrencias;
        private void OnGerouOcorrencias(OcorrenciasEventArgs e)
        {
            if (GerouOcorrencias != null)
            {
                GerouOcorrencias(e);
            }
        }

        /// <summary>
        /// Evento disparado quando uma nova <see cref="EmpresaObject"/> é inicializada
        /// </summary>
        /// <param name="sender">Remetente</param>
        /// <param name="e">Dados do evento</param>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            if (this.calculoVTBiz != null)
            {
                this.calculoVTBiz.Empresa = e.Empresa;
            }
            if (this.lancamentoVTBiz != null)
            {
                this.lancamentoVTBiz.Empresa = e.Empresa;
            }

            this.AtualizaRegistros();
        }

        /// <summary>
        /// Obtém ou define o DataSource do editor de registros.
        /// </summary>
        public override object DataSource
        {
            get
            {
                return ArrayList.Synchronized(list);
            }
        }

        private CalculoValeTransporteDataService DataService
        {
            [DebuggerStepThrough]
            get
            {
                return CalculoValeTransporteDataService.Instance;
            }
        }

        private bool ExecucaoRemota { get; set; }

        /// <summary>
        /// Evento disparado para a gravação no banco de dados
        /// </summary>
        /// <param name="sender">Remetente</param>
        /// <param name="e">Dados do evento</param>
        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registrosSalvos = new RegistroCollection();
            RemoteEventBroadcaster broadCaster = null;
            ParametrosVT parametros = null;

            object[] registros = e.Registros.GetEditados();
            object[] registrosIniciais = e.Registros.GetIniciais();

            for (int i = 0; i < registros.Length; i++)
            {
                CalculoValeTransporte calculoVT = (CalculoValeTransporte)registros[i];

                RemoteEventListener listener = new RemoteEventListener();
                listener.RemoteEvent += ((CalculoVTTag)e.Tag).RemoteEventHandler;
                parametros = new ParametrosVT(listener.GetLocalRemoteEventHandler());

                if (parametros.ProgressEventArgs == null)
                {
                    throw new WKBizException("Falha na inicialização da ProgressEventArgs");
                }

                // Se a extensão do DataService (que é derivado de MarshalByRefObject) estiver fora do AppDomain atual...
                ExecucaoRemota = RemotingServices.IsObjectOutOfAppDomain(DataService);

                if (ExecucaoRemota)
                {
                    SimulaProgressBar(parametros, ref broadCaster);
                }
                if (e.Tag is CalculoVTEmpresaUnicaTag)
                {
                    CalculoVTEmpresaUnicaTag calculoEmpresaUnicaTag = e.Tag as CalculoVTEmpresaUnicaTag;

                    // Rebuilds the employee set from the initial record, skipping the ids marked
                    // for removal. For example, initial {1,2,3} with removal {2} adds 1 and 3.
                    foreach (uint idFuncionario in ((CalculoValeTransporte)registrosIniciais[i]).GetFuncionarios())
                    {
                        if (calculoEmpresaUnicaTag.IdsFuncionariosRemover == null || Array.IndexOf(calculoEmpresaUnicaTag.IdsFuncionariosRemover, idFuncionario) == -1)
                            calculoVT.AdicionaFuncionario(idFuncionario);
                    }

                    // The total is taken after the employees are added, so the bar counts only
                    // those who will be calculated.
                    InicializaProgressBar(parametros, ref broadCaster, calculoVT.GetFuncionarios().Length);

                    ResultadoCalculoVT resultado = CalculoValeTransporteBiz.Grava(calculoVT, calculoEmpresaUnicaTag.IdsFuncionariosRemover, parametros, broadCaster, true, false);
                    calculoEmpresaUnicaTag.Resultado = resultado;

                    e.Registros[i].Editado = resultado.CalculoVT;
                    registros[i] = resultado.CalculoVT;

                    // A calculation that produced any occurrence is not kept as a saved record.
                    if (resultado.Ocorrencias == null || resultado.Ocorrencias.Count <= 0)
                    {
                        registrosSalvos.Add(new Registro(registrosIniciais[i], resultado.CalculoVT));
                    }
                }
                else if (e.Tag is CalculoVTMultiEmpresaTag)
                {
                    CalculoVTMultiEmpresaTag calculoMultiEmpresaTag = e.Tag as CalculoVTMultiEmpresaTag;

                    ResultadoCalculoVT[] resultados = GeradorCalculoVT.FazCalculoVTColetivo(calculoVT, calculoMultiEmpresaTag.EmpresasSelecionadas, parametros, broadCaster);
                    calculoMultiEmpresaTag.Resultados = resultados;

                    foreach (ResultadoCalculoVT resultado in resultados)
                    {
                        if (resultado.Ocorrencias == null || resultado.Ocorrencias.Count <= 0)
                        {
                            // Only the first clean result goes into the edited slot, and it always
                            // uses results[0] rather than the current result.
                            if (registrosSalvos.Count == 0)
                            {
                                e.Registros[i].Editado = resultados[0].CalculoVT;
                                registros[i] = resultados[0].CalculoVT;
                            }

                            registrosSalvos.Add(new Registro(registrosIniciais[i], resultado.CalculoVT));
                        }
                    }
                }
                // Encerra a simulação deste registro antes de iniciar a do próximo
                if ((broadCaster != null) && (parametros.ProgressEventArgs != null) && ExecucaoRemota && (i < registros.Length - 1))
                {
                    broadCaster.SimulateProgressKill(parametros.ProgressEventArgs);
                }
            }

            // Caso uma RemoteEventArgs tenha sido criada...
            if ((broadCaster != null) && (parametros.ProgressEventArgs != null) && ExecucaoRemota)
            {
                // Inicia a remoção dos resources utilizados pelo RemoteEventArgs do buffer da simulação
                broadCaster.SimulateProgressKill(parametros.ProgressEventArgs);
            }

            // When nothing was saved cleanly, the original records are left in place.
            if (registrosSalvos.Count > 0)
            {
                e.Registros.Clear();
                e.Registros.AddRange(registrosSalvos);
            }
        }

        /// <summary>
        /// Inicializa o objeto de progresso da barra
        /// </summary>
        /// <param name="parametros">Parâmetros do processo em execução</param>
        /// <param name="broadcaster">Broadcaster utilizado para comunicação do evento ao cliente</param>
        private void InicializaProgressBar(ParametrosVT parametros, ref RemoteEventBroadcaster broadcaster, int qntdFuncionario)
        {
            // Skipped when SimulaProgressBar already ran, because that method sets the handler to
            // null. This keeps a remote run from getting a second, local bar.
            if (parametros.ProgressBarHandler != null)
            {
                broadcaster = new RemoteEventBroadcaster();
                broadcaster.RemoteEvent += parametros.ProgressBarHandler;

                parametros.ProgressEventArgs.InternalSetParametrosProgressoBar(new ParametrosVTProgressBar());
                parametros.ProgressEventArgs.ParametrosProgressBar.ExecucaoRemota = false;

                parametros.ProgressEventArgs.PodeAbortar = true;
                parametros.ProgressEventArgs.InternalInicializa(RadarInstance.EmpresaAtual.Empresa);
                // The initial event is sent before the total is set.
                broadcaster.SafeInvokeRemoteEvent(parametros.ProgressEventArgs);

                parametros.ProgressEventArgs.InternalSetTotalElementos(qntdFuncionario);
            }
        }

        /// <summary>
        /// Simula o objeto de progresso da barra
        /// </summary>
        /// <param name="parametros">Parâmetros do processo em execução</param>
        /// <param name="broadcaster">Broadcaster utilizado para comunicação do evento ao cliente</param>
        private void SimulaProgressBar(ParametrosVT parametros, ref RemoteEventBroadcaster broadcaster)
        {
            broadcaster = new RemoteEventBroadcaster();
            broadcaster.RemoteEvent += parametros.ProgressBarHandler;

            parametros.ProgressEventArgs = new ProgressBarEventArgs(1);
            parametros.ProgressEventArgs.InternalSetParametrosProgressoBar(new ParametrosProgressBar());
            parametros.ProgressEventArgs.ParametrosProgressBar.ExecucaoRemota = true;
            parametros.ProgressEventArgs.Reinicializar = true;
            parametros.ProgressEventArgs.InternalInicializa(RadarInstance.EmpresaAtual.Empresa);
            parametros.ProgressEventArgs.PodeAbortar = false;
            broadcaster.SimulateProgress(parametros.ProgressEventArgs);
            // Cleared so that InicializaProgressBar does not build a second broadcaster for the
            // same run.
            parametros.ProgressBarHandler = null;
        }

        /// <summary>
        /// Evento disparado para a exclusão de registro no banco de dados
        /// </summary>
        public void OnExcluiRegistros(CalculoVTTag calculo)
        {
            if (calculo is CalculoVTEmpresaUnicaTag)
            {
                uint[] idsFuncionariosRemover = (calculo as CalculoVTEmpresaUnicaTag).IdsFuncionariosRemover;

                // With no removal list, nothing is deleted.
                if (idsFuncionariosRemover == null)
                    return;

                foreach (CalculoValeTransporte calculoVT in Selecionados.GetIniciais().Cast<CalculoValeTransporte>())
                {
                    CalculoValeTransporteBiz.Exclui(calculoVT, idsFuncionariosRemover);
                }
            }
            else if (calculo is CalculoVTMultiEmpresaTag)
            {
                CalculoVTMultiEmpresaTag multiEmpresa = calculo as CalculoVTMultiEmpresaTag;
                // The collective delete uses the period and delivery dates of the first selected
                // calculation only.
                CalculoValeTransporte calcSelecionado = (CalculoValeTransporte)Selecionados.GetIniciais()[0];

                GeradorCalculoVT.ExcluiCalculoVTColetivo(multiEmpresa.EmpresasSelecionadas,
                                                         calcSelecionado.MesAno,
                                                         calcSelecionado.InicioEntrega,
                                                         calcSelecionado.TerminoEntrega);
            }
        }

        /// <summary>
        /// Evento disparado para a exclusão de registro no banco de dados
        /// </summary>
        /// <returns>True caso a exclusão tiver sucesso e False caso contrário</returns>
        public override bool Exclui()
        {
            PeriodoMovimentacaoBloqueio periodoMovBloqueio = this.CalculoValeTransporteBiz.LePeriodoMovimentacaoBloqueio();
            CalculoValeTransporte cVT = base.Selecionados[0].Editado as CalculoValeTransporte;
            // Any calculation starting on or before the last locked month is refused before the
            // user is asked to confirm.
            if (cVT.MesAno.DataInicial <= periodoMovBloqueio.BloquearAte.DataFinal)
            {
                MessageBox.Show(string.Format("Não é permitido excluir mês/ano menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovBloqueio.BloquearAte.ToString()), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            DialogResult dr = MessageBox.Show("Tem certeza que deseja excluir este cálculo de vale-transporte?", "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if(dr.Equals( DialogResult.Yes))
                return base.Exclui();
            // Answering No returns false.
            return false;
        }

        /// <summary>
        /// Evento disparado depois dos registros serem excluídos do banco de dados
        /// </summary>
        /// <param name="sedner"> Remetente</param>
        /// <param name="e">Dados do evento</param>
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            AtualizaRegistros();
        }

        /// <summary>
        /// Evento disparado depois dos registros serem gravados no banco de dados
        /// </summary>
        /// <param name="sedner"> Remetente</param>
        /// <param name="e">Dados do evento</param>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            AtualizaRegistros();
        }

        /// <summary>
        /// Busca uma lista de CalculosValeTransporte para o período de movimentação aberto e atualiza o DataSource
        /// </summary>
        private void AtualizaRegistros()
        {
            // The wrapper writes through to the same list that DataSource exposes.
            ArrayList list = ArrayList.Synchronized(this.list);

            list.Clear();

            PeriodoMovimentacaoBloqueio periodoMov = this.CalculoValeTransporteBiz.LePeriodoMovimentacaoBloqueio();

            CalculoValeTransporteFiltro filtro = new CalculoValeTransporteFiltro();
            filtro.MesAnoInicial = periodoMov.InicioVisualizacao;
            filtro.MesAnoFinal = periodoMov.TerminoVisualizacao;

            CalculoValeTransporte[] calculos = this.CalculoValeTransporteBiz.Busca(filtro);
            // Sorting relies on CalculoValeTransporte being comparable; an element that is not
            // comparable makes the sort throw.
            Array.Sort(calculos);

            list.AddRange(calculos);
        }
    }
}
