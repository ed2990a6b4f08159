/*
 * Keeps an in-memory list of PlanoSaudeCoparticipacao records that the inherited grid editor
 * displays through DataSource, and keeps it in step with CoparticipacaoBiz. Searches replace the
 * whole list. Save and delete events first send each change to CoparticipacaoBiz, then the
 * after-save and after-delete handlers patch the list using the initial/edited pairs the first
 * handlers built. The three Biz objects are created on first use for the current company and are
 * repointed when a company is initialized. Delete checks the lock month/year from Periodos and
 * asks the user to confirm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Configurations;
using ELDETEC.Radar.Objetos;

using System.Windows.Forms;

namespace FPCopart
{
    public class CoparticipacaoRegistroEditor : RadarRegistroEditor
    {
        BeneficioBiz beneficioBiz = null;
        BeneficioFuncionarioBiz beneficioFuncionarioBiz = null;
        CoparticipacaoBiz coparticipacaoBiz = null;
        /// <summary>
        /// Backing store for the grid; every method reaches it through
        /// CollectionHelper.GetSynchronizedList, so they all change the same instance that
        /// DataSource exposes.
        /// </summary>
        ArrayList list = new ArrayList();

        public CoparticipacaoRegistroEditor()
        {
            this.RegistroType = typeof( PlanoSaudeCoparticipacao );
            // The editor subscribes to a static event here, so Dispose must remove this handler;
            // otherwise the static event keeps the editor reachable.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler( OnInicializouEmpresa );
            this.GravaRegistros += new WK.Windows.Forms.RegistroEventHandler( OnGravaRegistros );
            this.RegistrosGravados += OnRegistrosGravados;
            this.ExcluiRegistros += OnExcluiRegistros;
            this.RegistrosExcluidos += OnRegistrosExcluidos;

            // With no company open, the list stays empty until a later Busca or
            // MostraCoparticipacoes call fills it.
            if( RadarInstance.TemEmpresaAberta )
                BuscaCoparticipacoes();
        }

        internal BeneficioBiz BeneficioBiz {
            // Created only on first access, bound to whatever company is current then;
            // OnInicializouEmpresa keeps an existing instance pointed at the newly initialized
            // company.
            get { return beneficioBiz ?? ( beneficioBiz = new BeneficioBiz( RadarInstance.EmpresaAtual ) ); }
        }
        internal BeneficioFuncionarioBiz BeneficioFuncionarioBiz {
            get { return beneficioFuncionarioBiz ?? ( beneficioFuncionarioBiz = new BeneficioFuncionarioBiz( RadarInstance.EmpresaAtual ) ); }
        }
        internal CoparticipacaoBiz CoparticipacaoBiz {
            get { return coparticipacaoBiz ?? ( coparticipacaoBiz = new CoparticipacaoBiz( RadarInstance.EmpresaAtual ) ); }
        }

        internal MesAno InicioVisualizacao { get { return Periodos.InicioVisualizacao; } }
        internal MesAno TerminoVisualizacao { get { return Periodos.TerminoVisualizacao; } }
        internal MesAno InicioMovimentacao { get { return Periodos.InicioMovimentacao; } }
        internal MesAno TerminoMovimentacao { get { return Periodos.TerminoMovimentacao; } }
        internal MesAno BloquearAte { get { return Periodos.BloquearAte; } }

        /// <summary>
        /// BloquearAte equal to MesAno.MinValue marks "not loaded yet". The getter keeps calling
        /// LePeriodoMovimentacaoBloqueio on every read while the stored value still holds MinValue
        /// and a company is open, including after the setter assigns such a value.
        /// </summary>
        PeriodoMovimentacaoBloqueio periodos = new PeriodoMovimentacaoBloqueio();
        public PeriodoMovimentacaoBloqueio Periodos { 
            get {
                if( RadarInstance.TemEmpresaAberta )
                {
                    if ( periodos.BloquearAte == MesAno.MinValue )
                        periodos = BeneficioBiz.LePeriodoMovimentacaoBloqueio();
                }
                return periodos; 
            }
            set {
                periodos = value;
            }
        }

        #region Métodos
        void BuscaCoparticipacoes()
        {
            // Clear followed by AddRange replaces the contents while keeping the same list object
            // the grid is bound to.
            ArrayList l = CollectionHelper.GetSynchronizedList( list );
            l.Clear();
            l.AddRange( CoparticipacaoBiz.Busca() );
        }

        void OnInicializouEmpresa( object sender, EmpresaEventArgs e )
        {
            // Only Biz objects that already exist are updated; ones not yet created pick up
            // RadarInstance.EmpresaAtual when first read.
            if( beneficioBiz != null ) beneficioBiz.Empresa = e.Empresa;
            if( beneficioFuncionarioBiz != null ) beneficioFuncionarioBiz.Empresa = e.Empresa;
            if( coparticipacaoBiz != null ) coparticipacaoBiz.Empresa = e.Empresa;
        }

        public override object DataSource
        {
            get
            {
                return CollectionHelper.GetSynchronizedList( list );
            }
        }

        void OnGravaRegistros( object sender, WK.Windows.Forms.RegistroEventArgs e )
        {
            WK.Windows.Forms.RegistroCollection editados = new RegistroCollection();
            // The edited and initial arrays are paired by index, so the loop relies on both having
            // the same length and order.
            var editasdoss = e.Registros.GetEditados();
            var Iniciaiss = e.Registros.GetIniciais();
            OcorrenciaCollection ocorrencias = new OcorrenciaCollection();

            // Edita os beenficios conforme registros alterados.
            for( int i = 0; i < editasdoss.Length; i++ )
            {
                PlanoSaudeCoparticipacao edited = (PlanoSaudeCoparticipacao)editasdoss[i];
                PlanoSaudeCoparticipacao iniciais = (PlanoSaudeCoparticipacao)Iniciaiss[i];

                // Excluidos lists the ids the record had before editing that it no longer has. For
                // example, initial Ids {1, 2, 3} and an edited record holding 1 and 3 give
                // Excluidos = [2].
                edited.Excluidos = iniciais.Ids.Where( x => !edited.TemId( x ) ).ToList();

                // Passed by ref because Grava can hand back a different instance. The pair added
                // next stores whatever instance Grava leaves, so later steps see the saved object.
                CoparticipacaoBiz.Grava( ref edited );
                
                editados.Add( new Registro( iniciais, edited ));
            }

            // Mostra as ocorrências.
            MostraOcorrencias( ocorrencias );

            // Aplica os registros editados.
            e.Registros.Clear();
            // The event's records are swapped for the new pairs, so OnRegistrosGravados receives
            // the instances Grava produced.
            e.Registros.AddRange( editados );
        }

        void MostraOcorrencias( OcorrenciaCollection ocorrencias )
        {
            // The two columns bind to the Message and DetalheMessage properties of each
            // ocorrência, with the given widths.
            WKGridColumnCollection colunas = new WKGridColumnCollection(
                new WKGridColumn( "Descrição", 180, "Message" ),
                new WKGridColumn( "Detalhe", 350, "DetalheMessage" )
            );
            OcorrenciaForm.MostraOcorrencias( ocorrencias, colunas, ( (RadarWinApp)RadarWinApp.Current ).MainForm, "" );
        }

        void OnExcluiRegistros( object sender, WK.Windows.Forms.RegistroEventArgs e )
        {
            WK.Windows.Forms.RegistroCollection editados = new RegistroCollection();
            var Iniciaiss = e.Registros.GetIniciais();

            for( int i = 0; i < Iniciaiss.Length; i++ ){
                PlanoSaudeCoparticipacao coparticipacao = (PlanoSaudeCoparticipacao)Iniciaiss[i];
                CoparticipacaoBiz.Exclui( coparticipacao );

                // A pair with a null edited side stands for a deleted record; OnRegistrosExcluidos
                // looks only at Inicial to remove it from the list.
                editados.Add( new Registro( coparticipacao, null ) );
            }
            e.Registros.Clear();
            e.Registros.AddRange( editados );
        }

        /// <summary>
        /// Only the first selected record is checked. If any of its values has a competence on or
        /// before BloquearAte, a warning is shown and nothing is deleted; a value in the lock month
        /// itself is also refused.
        /// </summary>
        public override bool Exclui()
        {
            if (RadarFolhaAppSettings.CriticarPeriodoLancamentos)
            {
                var coparticipacao = ( PlanoSaudeCoparticipacao )( Selecionados[ 0 ].Editado );
                if (coparticipacao.Coparticipacoes.Any( x => x.MesAno <= Periodos.BloquearAte ))
                {
                    string message = string.Format( "Não é permitido excluir valores de coparticipação com competência menor ou igual ao" +
                        " mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
                        Periodos.BloquearAte.ToString() );
                    MessageBox.Show( message, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1 );
                    return false;
                }
            }
            DialogResult r = MessageBox.Show( "Tem certeza que deseja excluir os valores de coparticipação para o empregado selecionado?",
                "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 );
            // Only a Yes answer goes on to the base deletion; any other answer returns false and
            // leaves the data untouched.
            if( r == DialogResult.Yes )
                return base.Exclui();
            return false;
        }

        void OnRegistrosExcluidos( object sender, WK.Windows.Forms.RegistroEventArgs e )
        {
            ArrayList source = CollectionHelper.GetSynchronizedList( list );
            foreach( Registro registro in e.Registros )
            {
                var item = registro.Inicial as PlanoSaudeCoparticipacao;
                // Records missing from the list, for example after a new search replaced it, are
                // skipped rather than treated as errors.
                int i = source.IndexOf( item );
                if( i == -1 )
                    continue;
                source.RemoveAt( i );
            }
        }

        public void OnRegistrosGravados( object sender, WK.Windows.Forms.RegistroEventArgs e )
        {
            ArrayList source = CollectionHelper.GetSynchronizedList( list );
            foreach( Registro registro in e.Registros )
            {
                var item = registro.Inicial as PlanoSaudeCoparticipacao;
                // An initial record with IdFuncionario 0 was never saved, so the saved result is
                // appended instead of replacing an entry.
                bool incluido = item.IdFuncionario == 0;
                if( incluido )
                {
                    source.Add( registro.Editado );
                    continue;
                }

                // Existing records are replaced at the same index, which keeps their position in
                // the grid.
                int i = source.IndexOf( registro.Inicial );
                if( i == -1 )
                    continue;
                source[ i ] = registro.Editado;
            }
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing ) {
                // Removal works with a new delegate because delegates compare equal when their
                // target and method match.
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler( OnInicializouEmpresa );
                this.GravaRegistros -= new RegistroEventHandler( OnGravaRegistros );
                this.RegistrosGravados -= OnRegistrosGravados;
                this.ExcluiRegistros -= OnExcluiRegistros;
                this.RegistrosExcluidos -= OnRegistrosExcluidos;
                beneficioBiz?.Dispose();
                beneficioFuncionarioBiz?.Dispose();
                coparticipacaoBiz?.Dispose();
                list = null;
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Limits the search to one employee within the visualization window from Periodos.
        /// </summary>
        public void MostraCoparticipacoes( FuncionarioSimplificado funcionario )
        {
            BeneficioFuncionarioFiltro filtro = new BeneficioFuncionarioFiltro();
            filtro.AdicionaFuncionario( funcionario.Id );
            filtro.Inicio = InicioVisualizacao;
            filtro.Termino = TerminoVisualizacao;
            Busca( filtro );
        }

        /// <summary>
        /// No employee is added to the filter, so the search covers the given range without
        /// narrowing to any employee.
        /// </summary>
        public void MostraCoparticipacoes( MesAno inicial, MesAno final )
        {
            BeneficioFuncionarioFiltro filtro = new BeneficioFuncionarioFiltro();
            filtro.Inicio = inicial;
            filtro.Termino = final;
            Busca( filtro );
        }

        /// <summary>
        /// Replaces the whole list with the query result; any records that were shown before are
        /// dropped.
        /// </summary>
        public void Busca( BeneficioFuncionarioFiltro filtro )
        {
            PlanoSaudeCoparticipacao[] coparticipacoes = CoparticipacaoBiz.Busca( filtro );
            ArrayList source = CollectionHelper.GetSynchronizedList( list );
            source.Clear();
            source.AddRange( coparticipacoes );
        }

        /// <summary>
        /// The items of lista are copied into the editor's own list; lista itself is not kept as
        /// the source.
        /// </summary>
        public override void SetDataSourceFiltrado( ArrayList lista )
        {
            ArrayList source = CollectionHelper.GetSynchronizedList( list );
            source.Clear();
            source.AddRange( lista.ToArray() );
        }
        #endregion


    }
}
