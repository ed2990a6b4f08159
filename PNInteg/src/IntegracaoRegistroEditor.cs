/*
 * Lists Calculo records and runs or undoes their integration through IntegracaoFolhaBiz, driven by
 * the editor's save and delete events. The Mostra methods build a CalculoFiltro and pass it to
 * Busca, which refills the list that DataSource exposes. On save, FazIntegracao runs for each
 * edited calculation. Its progress goes to the handler carried in a GravacaoIntegracaoTag, and the
 * result is stored back on that tag. On delete, Exclui checks the lock date and asks for
 * confirmation, and each integration is then undone. A company change clears the list and repoints
 * any biz objects already created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using WK.Remoting;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Ponto.Biz;

namespace PNInteg
{
    /// <summary>
    /// Editor de Integração.
    /// </summary>
    [RegistroType(typeof(ELDETEC.Radar.Objetos.Calculo))]
    internal sealed class IntegracaoRegistroEditor : RadarRegistroEditor
    {
        #region Construtor e Destrutor

        /// <summary>
        /// Construtor padrão da classe IntegracaoRegistroEditor.
        /// </summary>
        public IntegracaoRegistroEditor()
        {
            // Handlers are attached only at run time, so the designer never reaches RadarInstance
            // or the biz objects.
            if (!DesignMode)
            {
                RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
                GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
                RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
                ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
                RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
            }
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        /// <param name="disposing">Erro dispose ?</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A new delegate with the same target and method still matches the subscribed one,
                // so these lines remove the handlers. When nothing was subscribed, as in design
                // mode, removal does nothing.
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
                GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
                RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
                ExcluiRegistros -= new RegistroEventHandler(OnExcluiRegistros);
                RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
            }
            base.Dispose (disposing);
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Created on first use with the company current at that moment; OnInicializouEmpresa keeps
        /// it in step afterwards.
        /// </summary>
        CalculoBiz bizCalculo;

        /// <summary>
        /// Retorna a instância do biz Cálculo.
        /// </summary>
        internal CalculoBiz CalculoBiz
        {
            get
            {
                if (bizCalculo == null)
                {
                    bizCalculo = new CalculoBiz(RadarInstance.EmpresaAtual);
                }
                return bizCalculo;
            }
        }


        IntegracaoFolhaBiz bizIntegracao;

        /// <summary>
        /// Retorna Integração Biz.
        /// </summary>
        internal IntegracaoFolhaBiz IntegracaoBiz
        {
            get
            {
                if (bizIntegracao == null)
                {
                    bizIntegracao = new IntegracaoFolhaBiz(RadarInstance.EmpresaAtual);
                }
                return bizIntegracao;
            }
        }

        #endregion

        #region Métodos
        
        /// <summary>
        /// Only biz objects that already exist are repointed. Ones not yet created will pick up the
        /// new company when first read. The list is cleared because its calculations belong to the
        /// previous company.
        /// </summary>
        void OnInicializouEmpresa(Object sender, EmpresaEventArgs e)
        {
            if (bizCalculo != null)
            {
                bizCalculo.Empresa = e.Empresa;
            }

            if (bizIntegracao != null)
            {
                bizIntegracao.Empresa = e.Empresa;
            }

            ArrayList.Synchronized(list).Clear();
        }

        /// <summary>
        /// Busca Calculo com movimentação em folha.
        /// </summary>
        public void MostraTudo()
        {
            // Filters on CompetenciaInicial/CompetenciaFinal taken straight from the viewing
            // window, while MostraAno and MostraMesAno set the CompetenciaCalculo bounds instead.
            PeriodoMovimentacaoBloqueio periodo = CalculoBiz.LePeriodoMovimentacaoBloqueio();
            CalculoFiltro filtro = new CalculoFiltro();
            filtro.TipoFolha = ApuracaoBiz.TiposFolhaRadarPonto;            
            filtro.CompetenciaInicial = periodo.CompetenciaInicioVisualizacao;
            filtro.CompetenciaFinal = periodo.CompetenciaTerminoVisualizacao;
            filtro.IncluirSimulado = true;
            
            Busca(filtro);
        }

        /// <summary>
        /// Busca Calculo com movimentação em folha.
        /// </summary>
        /// <param name="ano">Ano</param>
        public void MostraAno(UInt16 ano)
        {
            PeriodoMovimentacaoBloqueio periodo = CalculoBiz.LePeriodoMovimentacaoBloqueio();
            CalculoFiltro filtro = new CalculoFiltro();
            filtro.TipoFolha = ApuracaoBiz.TiposFolhaRadarPonto;
            // The year starts as competence 1 to 13 of ano and may then be narrowed by the viewing
            // window below.
            filtro.CompetenciaCalculoInicial = new Competencia(1, ano);
            filtro.CompetenciaCalculoFinal = new Competencia(13, ano);
            filtro.IncluirSimulado = true;

            // Example: if the viewing window starts in month 4 of ano, the start moves from month
            // 1 to month 4. If it starts in an earlier year, the start stays at month 1.
            if ( periodo.InicioVisualizacao.Year == ano && 
                 periodo.InicioVisualizacao > filtro.CompetenciaCalculoInicial.ParaMesAno() )
            {
                filtro.CompetenciaCalculoInicial = new Competencia(periodo.InicioVisualizacao);
            }

            // When the viewing window ends inside this year, the end is narrowed to the end of
            // the viewing window.
            if (periodo.TerminoVisualizacao.Ano == ano &&
                periodo.TerminoVisualizacao < filtro.CompetenciaCalculoFinal.ParaMesAno())
            {
                filtro.CompetenciaCalculoFinal = new Competencia(periodo.TerminoVisualizacao);
            }

            Busca(filtro);
        }

        /// <summary>
        /// Busca Calculo com movimentação em folha.
        /// </summary>
        /// <param name="mesAno">Mês e Ano</param>
        public void MostraMesAno(MesAno mesAno)
        {
            // This query uses one competence as both bounds and does not consult the viewing
            // window.
            CalculoFiltro filtro = new CalculoFiltro();
            filtro.CompetenciaCalculoInicial = new Competencia(mesAno);
            filtro.CompetenciaCalculoFinal = new Competencia(mesAno);
            filtro.TipoFolha = ApuracaoBiz.TiposFolhaRadarPonto;
            filtro.IncluirSimulado = true;

            Busca(filtro);
        }

        /// <summary>
        /// Busca uma lista de Cálculo.
        /// </summary>
        /// <param name="filtro">Filtro</param>
        public void Busca(CalculoFiltro filtro)
        { 
            // The wrapper shares this.list, so clearing and refilling here changes what DataSource
            // returns. If CalculoBiz.Busca throws, the list is left empty.
            ArrayList list = ArrayList.Synchronized(this.list);
            list.Clear();
            
            Calculo[] calculos = CalculoBiz.Busca(filtro);  
            // Results are ordered by calculation code before being shown.
            Array.Sort(calculos, new ELDETEC.Radar.Objetos.Comparers.CalculoCodigoComparer());
            list.AddRange(calculos);            
        }

        /// <summary>
        /// Obtém a fonte de dados do Editor.
        /// </summary>
        public override object DataSource
        {
            get
            {
                return ArrayList.Synchronized(list);
            }
        }

        void OnGravaRegistros(Object sender, RegistroEventArgs e)
        {
            RegistroCollection registros = new RegistroCollection();

            // The caller must put a GravacaoIntegracaoTag in e.Tag; any other object makes this
            // cast throw.
            GravacaoIntegracaoTag tag = (GravacaoIntegracaoTag) e.Tag;

            Object[] editados = e.Registros.GetEditados();

            // Aki a lista de iniciais não é relevante
            Object[] iniciais = e.Registros.GetIniciais();

            // Each edited calculation is integrated in turn. The first failure throws and stops
            // the loop, so later calculations are not integrated.
            for (int i=0; i < editados.Length; i++)
            {
                Calculo editado = (Calculo) editados[i];
                
                // A fresh listener per calculation forwards remote progress events to the handler
                // held by the tag.
                RemoteEventListener listen = new RemoteEventListener();
                listen.RemoteEvent += tag.RemoteEventHandler;

                ParametrosIntegracaoFolha parametros = new ParametrosIntegracaoFolha(editado, 
                    listen.GetLocalRemoteEventHandler());
                
                ResultadoIntegracaoFolha resultado = this.IntegracaoBiz.FazIntegracao(parametros);           
          
                if (resultado.OcorreuErro)
                {
                    throw resultado.IntegracaoException;
                }

                // The tag is overwritten on each pass, so after several records it holds only the
                // last result.
                tag.Resultado = resultado; 
            } // for

            // The event's record set is replaced with the new, empty collection built above.
            e.Registros.Clear();
            e.Registros.AddRange(registros);
        }

        void OnExcluiRegistros(Object sender, RegistroEventArgs e)
        {          
            // Recupera runs before the undo loop.
            Recupera();
            
            Object[] editados = e.Registros.GetEditados();

            foreach (Calculo calculo in editados)
            {
                // o desfazimento nao é resolvido pelos registros
                IntegracaoBiz.DesfazIntegracao(calculo);
            }
        }

        /// <summary>
        /// Exclui o cálculo e todos os objetos que ele contém.
        /// </summary>
        public override bool Exclui()
        {
            // Selecionados is checked before confirmation, so a blocked deletion never asks the
            // user.
            PeriodoMovimentacaoBloqueio bloqueios = IntegracaoBiz.LePeriodoMovimentacaoBloqueio();

            // Every selected record is checked against the lock date.
            foreach (Registro selecionado in Selecionados)
            {
                Calculo calculo = selecionado.Editado as Calculo;

                // Example: if BloquearAte ends in month 5 of a year, a calculation whose
                // competence is month 5 or earlier of that year stops the whole deletion.
                if (calculo.Competencia <= new Competencia(bloqueios.BloquearAte.DataFinal))
                {
                    MessageBox.Show(
                        string.Format("Não é permitido desfazer a integração da apuração com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", bloqueios.BloquearAte.ToString()),
                        "Radar Ponto", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    return false;
                }
            }

            // Because && short-circuits, base.Exclui runs only when the user answers Yes;
            // answering No returns false.
            return MessageBox.Show(
                    "Tem certeza que deseja excluir esta integração?",
                    "Radar Ponto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes &&
                base.Exclui();
        }
        
        void OnRegistrosExcluidos(Object sender, RegistroEventArgs e)
        {
        }

        void OnRegistrosGravados (Object sender, RegistroEventArgs e)
        {
            // Only entries already in the list are updated in place; the list is not re-queried.
            ArrayList list = ArrayList.Synchronized(this.list);            
            
            foreach (Registro registro in e.Registros)
            {
                Calculo calc = (Calculo) registro.Inicial;                
                UInt32 idCalculo = calc.Id;

                // Records whose initial calculation has Id 0 are skipped, so they are never added
                // to the list here.
                if (idCalculo > 0)
                {
                    // IndexOf finds the initial object by Equals, and the edited object replaces
                    // it at the same position.
                    int index = list.IndexOf(registro.Inicial);
                    if (index != -1)
                    {
                        list[index] = registro.Editado;
                    }
                }
            }
        }

        #endregion

        #region Campos

        /// <summary>
        /// A single backing list for the editor, always reached through ArrayList.Synchronized
        /// wrappers that share it.
        /// </summary>
        private ArrayList list = new ArrayList();
      
        #endregion
    }

    /// <summary>
    /// Passed in RegistroEventArgs.Tag to OnGravaRegistros, bringing in the progress handler and
    /// carrying back the integration result.
    /// </summary>
    internal class GravacaoIntegracaoTag
    {
        RemoteEventHandler remoteEventHandler;

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public GravacaoIntegracaoTag(RemoteEventHandler remoteEventHandler)
        {
            // The handler is required because OnGravaRegistros subscribes it to each listener
            // without checking it.
            if (remoteEventHandler == null)
            {
                throw new ArgumentNullException("remoteEventHandler");
            }
            this.remoteEventHandler = remoteEventHandler;
        }

        ResultadoIntegracaoFolha resultadoContabilizacao;
        
        /// <summary>
        /// Resultado de uma contablização.
        /// </summary>                
        public ResultadoIntegracaoFolha Resultado
        {
            get { return resultadoContabilizacao; }
            set { resultadoContabilizacao = value; }
        }

        /// <summary>
        /// Manipulador de eventos remotos.
        /// </summary>
        public RemoteEventHandler RemoteEventHandler
        {
            get { return remoteEventHandler; }
        }
    }
}
