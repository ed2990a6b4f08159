/*
 * Loads the IRRF records of the open company, sorted by the competence comparer, into a list that
 * DataSource exposes, and keeps that list in step with the editor's save and delete events. The
 * constructor hooks company initialization and the four record events, then loads at once if a
 * company is already open. On save, OnGravaRegistros persists each edited record and rebuilds the
 * initial/edited pairs, which OnRegistrosGravados then uses to add or replace list entries and
 * write log entries. OnRegistrosExcluidos drops deleted entries and logs them. Dispose unhooks
 * every handler.
 */
using System;
using System.Collections;
using System.ComponentModel;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Comparers;
using ELDETEC.Radar.Folha.Biz;

namespace FPTabGov
{
    [RegistroType(typeof(ELDETEC.Radar.Folha.Objetos.IRRF))]
    public class IRRFRegistroEditor : RadarRegistroEditor
    {
        private System.ComponentModel.Container components = null;
        private IRRFBiz biz = null;

        internal IRRFBiz Biz
        {
            // Creates a biz bound to the current company only when none exists yet; the
            // constructor already assigns one, so normally that instance is returned.
            get { return this.biz ?? (this.biz = new IRRFBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// Backing store for the grid; every access goes through a synchronized wrapper over this
        /// same instance.
        /// </summary>
        private System.Collections.ArrayList list = new System.Collections.ArrayList();

        public IRRFRegistroEditor()
        {
            ELDETEC.Radar.RadarInstance.InicializouEmpresa += new ELDETEC.Radar.EmpresaEventHandler(OnInicializouEmpresa);

            // Built without a company; Empresa is assigned here when a company is open, or later
            // in OnInicializouEmpresa.
            this.biz = new IRRFBiz();
            this.GravaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnGravaRegistros);
            this.RegistrosGravados += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosGravados);
            this.ExcluiRegistros += new WK.Windows.Forms.RegistroEventHandler(OnExcluiRegistros);
            this.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);

            if (ELDETEC.Radar.RadarInstance.TemEmpresaAberta)
            {
                this.biz.Empresa = ELDETEC.Radar.RadarInstance.EmpresaAtual;
                this.BuscaIRRF();
            }
        }

        private void BuscaIRRF()
        {
            // Clears and refills the same backing list rather than swapping it, so anything bound
            // to DataSource sees the new contents.
            ArrayList newList = WK.CollectionHelper.GetSynchronizedList(this.list);
            newList.Clear();

            // The constructor gives the biz the company open then; when none was open, a search here
            // depends on OnInicializouEmpresa having set Empresa first.
            IRRF[] ents = this.biz.Busca(null);
            System.Array.Sort(ents, new IRRFCompetenciaComparer());
            newList.AddRange(ents);
        }

        private void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
        {
            if (this.biz != null)
            {
                this.biz.Empresa = e.Empresa;
            }
            // Repoints the biz at the newly initialized company, then reloads, replacing whatever
            // the list held for the previous one.
            this.BuscaIRRF();
        }

        public override object DataSource
        {
            get
            {
                return WK.CollectionHelper.GetSynchronizedList(this.list);
            }
        }

        private void OnGravaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            WK.Windows.Forms.RegistroCollection newList = new WK.Windows.Forms.RegistroCollection();
            // Edited and initial arrays are matched by index, so both must have the same length
            // and order.
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            for (int idx = 0; idx < editados.Length; idx++)
            {
                IRRF ent = (IRRF)editados[idx];
                // Grava takes the record by ref and may hand back a different instance; that
                // returned object is what gets paired below.
                this.biz.Grava(ref ent);

                newList.Add(new WK.Windows.Forms.Registro(iniciais[idx], ent));
            }

            // Replaces the event's pairs so later handlers, such as OnRegistrosGravados, receive
            // the saved objects.
            e.Registros.Clear();
            e.Registros.AddRange(newList);
        }

        private void OnExcluiRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
        }

        private void OnRegistrosExcluidos(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            ArrayList newList = WK.CollectionHelper.GetSynchronizedList(this.list);

            foreach (WK.Windows.Forms.Registro r in e.Registros)
            {
                IRRF ent = r.Inicial as IRRF;
                // Found by IndexOf, so matching uses IRRF equality; when no entry matches, nothing
                // is removed or logged.
                int idx = newList.IndexOf(ent);

                if (idx != -1)
                {
                    newList.RemoveAt(idx);

                    // The log key is the record's hash code, and the message is prefixed with its
                    // Id, e.g. "(42) ".
                    this.LogExclusao(ent.GetHashCode(), TipoProcessoLog.IRRF, LogDFBiz.CriaMensagem(ent, String.Format("({0}) ", ent.Id), ELDETEC.Radar.Modulo.Nenhum));
                }
            }
        }

        private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            ArrayList newList = WK.CollectionHelper.GetSynchronizedList(this.list);

            foreach (WK.Windows.Forms.Registro r in e.Registros)
            {
                IRRF inicial = r.Inicial as IRRF;
                IRRF editado = r.Editado as IRRF;

                // An initial Id of 0 marks a newly inserted record: the saved object is appended
                // and an inclusion is logged. Otherwise the entry holding the initial object is
                // replaced in place.
                if (inicial.Id == 0)
                {
                    newList.Add(r.Editado);
                    this.LogInclusao(editado.GetHashCode(), TipoProcessoLog.IRRF, LogDFBiz.CriaMensagem(editado, String.Format("({0}) ", editado.Id), ELDETEC.Radar.Modulo.Nenhum));
                }
                else
                {
                    int idx = newList.IndexOf(r.Inicial);
                    if (idx != -1)
                    {
                        newList[idx] = r.Editado;

                        MessageDePara mensagemDePara = LogDFBiz.CriaMensagemDePara(inicial, editado, String.Format("({0}) ", inicial.Id), ELDETEC.Radar.Modulo.Nenhum);
                        // A before/after log pair is written only when the comparison reports an
                        // actual change.
                        if (mensagemDePara.RegistroFoiAlterado())
                            this.AlteracaoDePara(inicial, mensagemDePara.De, editado, mensagemDePara.Para);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }

                // RadarInstance's event is static and would otherwise keep this editor alive
                // through the delegate.
                ELDETEC.Radar.RadarInstance.InicializouEmpresa -= new ELDETEC.Radar.EmpresaEventHandler(OnInicializouEmpresa);

                this.GravaRegistros -= new WK.Windows.Forms.RegistroEventHandler(OnGravaRegistros);
                this.RegistrosGravados -= new WK.Windows.Forms.RegistroEventHandler(OnRegistrosGravados);
                this.ExcluiRegistros -= new WK.Windows.Forms.RegistroEventHandler(OnExcluiRegistros);
                this.RegistrosExcluidos -= new WK.Windows.Forms.RegistroEventHandler(this.OnRegistrosExcluidos);

                this.biz?.Dispose();
                this.list = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Writes two entries: the "from" text under the initial record's hash code and the "to"
        /// text under the edited one's.
        /// </summary>
        private void AlteracaoDePara(IRRF irrfInicial, string textoDe, IRRF irrfEditado, string textoPara)
        {
            this.AlteracaoDe(irrfInicial.GetHashCode(), TipoProcessoLog.IRRF, textoDe);
            this.AlteracaoPara(irrfEditado.GetHashCode(), TipoProcessoLog.IRRF, textoPara);
        }
    }
}
