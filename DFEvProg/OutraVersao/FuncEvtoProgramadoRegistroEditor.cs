/*
 * Applies per-item edits made in the employee view to the stored EvtosProgramados records. On
 * save, OnGravaRegistros reads an array of EvtoProgramadoCalculoAcaoTag from the event's Tag. For
 * each tag it loads the parent record and removes, replaces or adds one EvtoProgramado according
 * to TipoAcao, saving through EvtosProgramadosBiz and writing inclusion, exclusion or before/after
 * log entries. Busca fills the inherited list with FuncionarioSimplificado records.
 */
using System;
using System.Collections;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Integracao.Radar;
using System.Collections.Generic;
using ELDETEC.Radar.Windows.RadarDataForm;

namespace DFEvProg
{
    [RegistroType(typeof(FuncionarioSimplificado))]
    public class FuncEvtoProgramadoRegistroEditor : RubricasProgramadasRegistroEditorBase
    {
        public FuncEvtoProgramadoRegistroEditor()
        {
            LancarHorasCentesimais = false;

            // The save handler is attached only at run time and detached in Dispose.
            if (!base.DesignMode)
            {
                GravaRegistros += OnGravaRegistros;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                GravaRegistros -= OnGravaRegistros;
            }

            base.Dispose(disposing);
            GC.Collect(GC.MaxGeneration);
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            // A Tag of another type makes this cast throw, and a null Tag means there is nothing
            // to apply.
            EvtoProgramadoCalculoAcaoTag[] tag = (EvtoProgramadoCalculoAcaoTag[])e.Tag;

            if (tag == null)
            {
                return;
            }

            foreach (EvtoProgramadoCalculoAcaoTag t in tag)
            {
                // Built from the old value, since that is the item to remove from the stored
                // record.
                EvtoProgramado evtoProgTag = new EvtoProgramado(t.EvtoProgramadoAntigo);
                EvtosProgramados programado = null;

                // The parent is found by the new value's CompetenciaGravacao and
                // IdEventosProgramados; with id 0 it stays null, so Alterar and Excluir skip the
                // tag while Incluir does not need it.
                if (t.EvtoProgramado.IdEventosProgramados != 0)
                {
                    programado = EvtosProgramadosBiz.Le(t.EvtoProgramado.CompetenciaGravacao, t.EvtoProgramado.IdEventosProgramados);
                }

                switch (t.TipoAcao)
                {
                    case TipoAcaoItensEditor.Alterar:
                        if (programado == null)
                        {
                            continue;
                        }
                        // Snapshot taken before any change and used as the "de" side of the log.
                        EvtosProgramados programadoInicial = new EvtosProgramados(programado);

                        // When the item is the record's only one, it is swapped in place and the
                        // record also takes the new Observacao and origin.
                        if (programado.QtdEvtosProgramados == 1)
                        {
                            programado.RemoveEventoProgramado(evtoProgTag);
                            programado.Observacao = t.EvtoProgramado.Observacao;
                            programado.TipoOrigemRegistro = t.TipoOrigemRegistro;
                            programado.AdicionaEventoProgramado(t.EvtoProgramado);
                            EvtosProgramadosBiz.Grava(ref programado);

                            MessageDePara mdpRubCom = LogDFBiz.CriaMensagemDePara(programadoInicial, programado, "");
                            if (mdpRubCom.RegistroFoiAlterado())
                            {
                                AlteracaoDePara(programadoInicial, mdpRubCom.De, programado, mdpRubCom.Para);
                            }
                        }
                        else
                        {
                            // Otherwise the item is split off: the old one is removed from the
                            // shared record, and the new value is saved as its own record covering
                            // only its Competencia.
                            programado.RemoveEventoProgramado(evtoProgTag);
                            EvtosProgramadosBiz.Grava(ref programado);

                            MessageDePara mdpAlterado = LogDFBiz.CriaMensagemDePara(programadoInicial, programado, "");
                            if (mdpAlterado.RegistroFoiAlterado())
                            {
                                AlteracaoDePara(programadoInicial, mdpAlterado.De, programado, mdpAlterado.Para);
                            }

                            EvtosProgramados progNovo = new EvtosProgramados();
                            progNovo.DataInclusao = t.EvtoProgramado.DataInclusao;
                            progNovo.CompetenciaInicial = t.EvtoProgramado.Competencia;
                            progNovo.CompetenciaFinal = t.EvtoProgramado.Competencia;
                            progNovo.TipoFolha = t.EvtoProgramado.TipoFolha;
                            progNovo.Referencia = t.EvtoProgramado.Referencia;
                            progNovo.TipoTratamentoRedundancia = t.EvtoProgramado.TipoTratamentoRedundancia;
                            progNovo.Observacao = t.EvtoProgramado.Observacao;
                            progNovo.TipoOrigemRegistro = t.TipoOrigemRegistro;
                            progNovo.AdicionaEventoProgramado(t.EvtoProgramado);
                            // Keeps the DataInclusao copied above instead of stamping a new one.
                            progNovo.AtualizarDataInclusao = false;
                            EvtosProgramadosBiz.Grava(ref progNovo);

                            // Log entries are keyed by the GetHashCode of the saved object.
                            LogInclusao(progNovo.GetHashCode(), RadarLog.TipoProcessoLog.EventosProgramados, LogDFBiz.CriaMensagem(progNovo, ""));
                        }
                        break;

                    case TipoAcaoItensEditor.Excluir:
                        if (programado == null)
                        {
                            continue;
                        }
                        EvtosProgramados programadoInicialEx = new EvtosProgramados(programado);
                        programado.RemoveEventoProgramado(evtoProgTag);

                        // A record left with no items is deleted and logged from the snapshot,
                        // which still lists the removed item; otherwise it is saved and logged as
                        // an alteration.
                        if (programado.QtdEvtosProgramados == 0)
                        {
                            EvtosProgramadosBiz.Exclui(programado);
                            LogExclusao(programado.GetHashCode(), RadarLog.TipoProcessoLog.EventosProgramados, LogDFBiz.CriaMensagem(programadoInicialEx, ""));
                        }
                        else
                        {
                            EvtosProgramadosBiz.Grava(ref programado);

                            MessageDePara mdpExcluido = LogDFBiz.CriaMensagemDePara(programadoInicialEx, programado, "");
                            if (mdpExcluido.RegistroFoiAlterado())
                            {
                                AlteracaoDePara(programadoInicialEx, mdpExcluido.De, programado, mdpExcluido.Para);
                            }
                        }

                        break;

                    case TipoAcaoItensEditor.Incluir:
                        // New records start and end at the item's Competencia; unlike the split in
                        // Alterar, DataInclusao is not copied and AtualizarDataInclusao is left as
                        // it is.
                        EvtosProgramados progInserir = new EvtosProgramados();
                        progInserir.CompetenciaInicial = t.EvtoProgramado.Competencia;
                        progInserir.CompetenciaFinal = t.EvtoProgramado.Competencia;
                        progInserir.TipoFolha = t.EvtoProgramado.TipoFolha;
                        progInserir.Referencia = t.EvtoProgramado.Referencia;
                        progInserir.TipoTratamentoRedundancia = t.EvtoProgramado.TipoTratamentoRedundancia;
                        progInserir.Observacao = t.EvtoProgramado.Observacao;
                        progInserir.TipoOrigemRegistro = t.TipoOrigemRegistro;
                        progInserir.AdicionaEventoProgramado(t.EvtoProgramado);
                        EvtosProgramadosBiz.Grava(ref progInserir);

                        LogInclusao(progInserir.GetHashCode(), RadarLog.TipoProcessoLog.EventosProgramados, LogDFBiz.CriaMensagem(progInserir, ""));
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the "de" and "para" halves of one alteration log, each keyed by its object's
        /// GetHashCode.
        /// </summary>
        private void AlteracaoDePara(EvtosProgramados inicial,
           string textoDe, EvtosProgramados

           editado, string textoPara)
        {
            AlteracaoDe(inicial.GetHashCode(), RadarLog.TipoProcessoLog.EventosProgramados, textoDe);
            AlteracaoPara(editado.GetHashCode(), RadarLog.TipoProcessoLog.EventosProgramados, textoPara);
        }

        public void Busca()
        {
            // Replaces the list with the result of FuncionarioBiz.BuscaSimplificado, called with
            // no filter.
            FuncionarioSimplificado[] func = FuncionarioBiz.BuscaSimplificado();
            ArrayList funs = ArrayList.Synchronized(list);
            funs.Clear();
            funs.AddRange(func);
        }
    }
}
