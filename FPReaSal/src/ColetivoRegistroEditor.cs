/*
 * Edits collective salary adjustments (ReajusteSalarial) inside a record editor and keeps a local
 * list that serves as the editor's data source. Searches fill that list from ReajusteSalarialBiz.
 * The save and delete handlers send each edited record to the business object and swap the event's
 * records for initial/result pairs. The "gravados" and "excluidos" handlers then use those pairs
 * to update the list. Problems collected along the way are shown together in one grid dialog.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using WK.Remoting;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Configurations;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPReaSal
{
    [RegistroType(typeof(ReajusteSalarial))]
    public class ColetivoRegistroEditor : RadarRegistroEditor
    {
        /// <summary>
        /// Backing store for DataSource. Every access goes through an ArrayList.Synchronized
        /// wrapper so the wrappers share one lock.
        /// </summary>
        private ArrayList list = new ArrayList();

        #region Constructors

        public ColetivoRegistroEditor()
            : base()
        {
            // Handlers are attached only at run time, not in the designer. Dispose detaches the
            // same five handlers.
            if (!DesignMode)
            {
                RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
                GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
                RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
                ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
                RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
            }
        }

        #endregion

        #region IDisposable

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing with a new delegate works because delegate equality compares target and
                // method. Without this, the company event would keep a reference to the disposed
                // editor.
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
                GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
                RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
                ExcluiRegistros -= new RegistroEventHandler(OnExcluiRegistros);
                RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Events

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Only an existing business object is updated. If none exists yet, the lazy getter
            // builds one later from RadarInstance.EmpresaAtual.
            if (null != reajSalarialBiz)
            {
                reajSalarialBiz.Empresa = e.Empresa;
            }
        }

        #endregion

        #region Implementation of IRadarBuscaControl
        public override object DataSource
        {
            get
            {
                // Returns a new synchronized wrapper each call, but it views the same underlying
                // list, so callers see later changes.
                return ArrayList.Synchronized(list);
            }
        }
        public void SetDataSource(ArrayList lista)
        {
            // Copies the items from lista rather than keeping lista itself, so later changes to
            // the caller's list do not reach the editor.
            ArrayList _list = ArrayList.Synchronized(list);
            _list.Clear();
            _list.AddRange(lista.ToArray());
        }
        #endregion

        #region Maintenance
        ReajusteSalarialBiz reajSalarialBiz;

        internal ReajusteSalarialBiz ReajusteSalarialBiz
        {
            get
            {
                if (null == reajSalarialBiz)
                {
                    // Created on first use for the company that is current at that moment, then
                    // reused.
                    reajSalarialBiz = new ReajusteSalarialBiz(RadarInstance.EmpresaAtual);
                }
                return reajSalarialBiz;
            }
        }
        #endregion

        #region Eventos registro editor

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registroColl = new RegistroCollection();

            Object[] registrosEditados = e.Registros.GetEditados();
            Object[] registrosIniciais = e.Registros.GetIniciais();

            OcorrenciaCollection ocorrenciasColl = new OcorrenciaCollection();
            
            // Records are saved only when the event carries a ReajusteColetivoRegistroEditorTag.
            // Each record gets its own RemoteEventListener, which forwards remote progress
            // messages to the tag's handler.
            for (int i = 0; i < registrosEditados.Length; i++)
            {
                ReajusteColetivoRegistroEditorTag tag = (ReajusteColetivoRegistroEditorTag)e.Tag;
                if (null != tag)
                {
                    RemoteEventListener remoteEventListener = new RemoteEventListener();
                    remoteEventListener.RemoteEvent += tag.RemoteEventHandler;
                    ParametrosReajusteColetivo parametrosReajusteColetivo = new ParametrosReajusteColetivo(remoteEventListener.GetLocalRemoteEventHandler());
                    ReajusteSalarial reajuste = (ReajusteSalarial)registrosEditados[i];
                    // Grava takes the record by ref, so the pair added next holds the record as
                    // returned by the save. Occurrences from all records collect in one
                    // collection.
                    ReajusteSalarialBiz.Grava(ref reajuste, ref ocorrenciasColl, parametrosReajusteColetivo);
                    registroColl.Add(new Registro(registrosIniciais[i], reajuste));
                }
            }

            MostraOcorrencias(ocorrenciasColl);
            // Replaces the event's records with (initial, saved) pairs. OnRegistrosGravados relies
            // on these pairs to update the list.
            e.Registros.Clear();
            e.Registros.AddRange(registroColl);
        }
        private void MostraOcorrencias(OcorrenciaCollection ocorrencias)
        {
            // Two grid columns bound to the occurrence properties Message and DetalheMessage, with
            // widths in pixels.
            WKGridColumnCollection gridColuns = new WKGridColumnCollection(new WKGridColumn[] {
                new WKGridColumn("Descrição", 180, "Message"),
                new WKGridColumn("Detalhe", 350, "DetalheMessage") 
            });
            OcorrenciaForm.MostraOcorrencias(ocorrencias, gridColuns, RadarWinApp.Current.MainForm);
        }
        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registroColl = new RegistroCollection();
            Recupera();

            Object[] registrosEditados = e.Registros.GetEditados();
            Object[] registrosIniciais = e.Registros.GetIniciais();

            OcorrenciaCollection ocorrenciasColl = new OcorrenciaCollection();

            for (int i = 0; i < registrosEditados.Length; i++)
            {
                ReajusteSalarial reajInicial = (ReajusteSalarial)registrosIniciais[i];
                ReajusteSalarial reajEditado = (ReajusteSalarial)registrosEditados[i];

                if (reajEditado.TemFuncionarios)
                {
                    // RemoveAll leaves the employee ids that the edited record does not contain.
                    // For example, initial {1,2,3} and edited {2,3} leave {1}, so only employees 2
                    // and 3 are removed. Edited {1,2,3} leaves nothing, so the whole adjustment is
                    // deleted.
                    List<uint> identiInicialColl = new List<uint>(reajInicial.GetFuncionarios());
                    List<uint> identiEditadoColl = new List<uint>(reajEditado.GetFuncionarios());
                    identiInicialColl.RemoveAll(identiEditadoColl.Contains);

                    if (0 == identiInicialColl.Count)
                    {
                        ReajusteSalarialBiz.Exclui(reajEditado);
                        // Clearing the initial record's employees makes OnRegistrosExcluidos drop
                        // it from the list, since TemFuncionarios becomes false.
                        reajInicial.LimpaFuncionarios();
                    }
                    else
                    {
                        ReajusteSalarialBiz.Exclui(ref reajInicial, ref ocorrenciasColl, identiEditadoColl.ToArray()); // os editados são os que restaram
                    }
                    // The pair is added only for edited records with employees.
                    // OnRegistrosExcluidos reads the updated initial record from it.
                    registroColl.Add(new Registro(reajInicial, reajEditado));
                }
            }
            e.Registros.Clear();
            e.Registros.AddRange(registroColl);
            MostraOcorrencias(ocorrenciasColl);
        }
        public override bool Exclui()
        {
            #region Evitando excluir lançamentos em período bloqueado
            // The lock check applies only when the setting is enabled. It reads only the first
            // selected record's Alteracao date.
            if (RadarFolhaAppSettings.CriticarPeriodoLancamentos)
            {
                PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = ReajusteSalarialBiz.LePeriodoMovimentacaoBloqueio();
                // Compares the date with the last day of the locked month. A date equal to that
                // day fails the check.
                if (((ReajusteSalarial)Selecionados[0].Editado).Alteracao.Date <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal)
                {
                    System.Windows.Forms.MessageBox.Show(
                      string.Format("Não é permitido excluir reajustes salariais com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
                      periodoMovimentacaoBloqueio.BloquearAte.ToString()), "Radar Folha", System.Windows.Forms.MessageBoxButtons.OK,
                      System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            #endregion
            // Because of short-circuit evaluation, base.Exclui runs only when the user answers
            // Yes.
            return System.Windows.Forms.MessageBox.Show("Tem certeza que deseja excluir este reajuste para os empregados selecionados?", "Radar Folha",
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes && base.Exclui();
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList _list = ArrayList.Synchronized(list);
            foreach (Registro registro in e.Registros)
            {
                ReajusteSalarial reajusteIni = (ReajusteSalarial)registro.Inicial;
                // IndexOf finds the entry through Equals on the initial record. Records not in the
                // list are ignored.
                int reajIndex = _list.IndexOf(reajusteIni);
                if (-1 != reajIndex)
                {
                    if (reajusteIni.TemFuncionarios)
                    {
                        // Adjustments that still have employees after a partial delete replace
                        // their list entry. Empty ones are removed.
                        _list[reajIndex] = reajusteIni;
                    }
                    else
                    {
                        _list.RemoveAt(reajIndex);
                    }
                }
            }
        }
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList _list = ArrayList.Synchronized(list);
            foreach (Registro registro in e.Registros)
            {
                // An initial Id of 0 marks a record not yet stored, so the saved result is
                // appended. Otherwise it replaces the entry that matches the initial record.
                if (((ReajusteSalarial)registro.Inicial).Id == 0)
                {
                    _list.Add(registro.Editado);
                }
                else
                {
                    int jsalarialIndex = _list.IndexOf(registro.Inicial);
                    if (-1 != jsalarialIndex)
                    {
                        _list[jsalarialIndex] = registro.Editado;
                    }
                }
            }
        }
        #endregion

        #region Métodos públicos
        /// <summary>
        /// Busca os registros de um determinado ano, levando em conta os períodos de bloqueio/visualização de registros definidos (caso estabelecidos).
        /// </summary>
        /// <param name="ano"></param>
        public void MostraReajusteAno(int ano)
        {
            // The bounds start at January 1 and December 31 of the given year. They are narrowed
            // only by a viewing limit that falls in that same year. For example, if the viewing
            // start is in March of that year, the filter starts on March 1 instead of January 1.
            PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio =
               ReajusteSalarialBiz.LePeriodoMovimentacaoBloqueio();

            ReajusteSalarialFiltro filtro = new ReajusteSalarialFiltro();

            filtro.DataAlteracaoInicial = new DateTime(ano, 1, 1);
            filtro.DataAlteracaoFinal = new DateTime(ano, 12, 31);
            if (periodoMovimentacaoBloqueio.InicioVisualizacao.Ano == ano)
            {
                if (periodoMovimentacaoBloqueio.InicioVisualizacao.DataInicial > filtro.DataAlteracaoInicial)
                {
                    filtro.DataAlteracaoInicial = periodoMovimentacaoBloqueio.InicioVisualizacao.DataInicial;
                }
            }
            if (periodoMovimentacaoBloqueio.TerminoVisualizacao.Ano == ano)
            {
                if (periodoMovimentacaoBloqueio.TerminoVisualizacao.DataFinal < filtro.DataAlteracaoFinal)
                {
                    filtro.DataAlteracaoFinal = periodoMovimentacaoBloqueio.TerminoVisualizacao.DataFinal;
                }
            }
            Busca(filtro);
        }

        /// <summary>
        /// Busca os reajustes coletivos que atendem ao filtro.
        /// </summary>
        /// <param name="filtro"></param>
        public void Busca(ReajusteSalarialFiltro filtro)
        {
            ArrayList _list = ArrayList.Synchronized(list);
            _list.Clear();
            // Keeps only collective adjustments from the business search. The list is cleared
            // first, so an empty result leaves the editor empty.
            var reajustesEncontrados = ReajusteSalarialBiz.Busca(filtro).Where(x => x.EhReajusteColetivo).ToArray();

            // Sorts using ReajusteSalarial's own comparison before the results enter the list.
            Array.Sort<ReajusteSalarial>(reajustesEncontrados);
            _list.AddRange(reajustesEncontrados);
        }

        /// <summary>
        /// Busca os reajustes de um determinado ano e mês.
        /// </summary>
        /// <param name="ano"></param>
        /// <param name="mes"></param>
        public void MostraReajusteMesAno(int ano, int mes)
        {
            ReajusteSalarialFiltro reajFiltro = new ReajusteSalarialFiltro();
            reajFiltro.DataAlteracaoInicial = new DateTime(ano, mes, 1);
            // DaysInMonth handles leap years, so February ends on day 29 when needed. A month
            // outside 1 to 12 makes the DateTime constructor throw ArgumentOutOfRangeException.
            reajFiltro.DataAlteracaoFinal = new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes));
            Busca(reajFiltro);
        }
        #endregion
    }
}
