/*
 * Keeps an in-memory list of AlteracoesEvento records for the open company and writes edits
 * through AlteracoesEventoBiz. Each business object is created lazily with the company open at
 * first access. OnAbriuEmpresa points any already created objects at the new company and reloads
 * the list. Outside design mode, the constructor attaches handlers to the base editor's save and
 * delete events, and Dispose detaches them. Saving writes each edited record and replaces the
 * event's records with pairs of the initial and saved objects, and after a save or delete the list
 * is patched in place through a synchronized wrapper.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace ElvoVan
{
    [RegistroType(typeof(AlteracoesEvento))]
    public class AlteracoesEventoRegistroEditor : RadarRegistroEditor
    {
        /// <summary>
        /// Created on first access with the company open at that moment; OnAbriuEmpresa later
        /// changes its Empresa instead of replacing it. The three properties below follow the same
        /// pattern.
        /// </summary>
        internal AlteracoesEventoBiz AlteracoesEvtoBiz
        {
            get
            {
                if (altEvtoBiz == null)
                    altEvtoBiz = new AlteracoesEventoBiz(RadarInstance.EmpresaAtual);
                return altEvtoBiz;
            }
        }
        private AlteracoesEventoBiz altEvtoBiz;

        internal MediaEventoBiz MediaEventoBiz
        {
            get 
            {
                if (mediaEventoBiz == null)
                    mediaEventoBiz = new MediaEventoBiz(RadarInstance.EmpresaAtual);
                return mediaEventoBiz;
            }
        }
        private MediaEventoBiz mediaEventoBiz;
        
        internal VinculoBiz VinculoBiz
        {
            get
            {
                if (vinculoBiz == null)
                    vinculoBiz = new VinculoBiz(RadarInstance.EmpresaAtual);
                return vinculoBiz;
            }
        }
        private VinculoBiz vinculoBiz;

        internal EventoBiz EventoBiz
        {
            get
            {
                if (eventoBiz == null)
                    eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual);
                return eventoBiz;
            }
        }
        private EventoBiz eventoBiz;


        /// <summary>
        /// Backing store exposed by DataSource; the code reads and changes it only through
        /// ArrayList.Synchronized wrappers.
        /// </summary>
        private System.Collections.ArrayList list = new System.Collections.ArrayList();


        public AlteracoesEventoRegistroEditor()
        {
            // Handlers are attached only at run time, so a form designer hosting the editor does
            // not hook RadarInstance events.
            if (!DesignMode)
            {
                RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);
                GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
                RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
                ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
                RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing with fresh delegate instances works because delegate equality compares
                // the target object and the method.
                RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnAbriuEmpresa);
                GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
                RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
                ExcluiRegistros -= new RegistroEventHandler(OnExcluiRegistros);
                RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
            }
            base.Dispose(disposing);
        }

        private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
        {
            // Only business objects that already exist are updated; the others take the new
            // company when their property is first read.
            if (altEvtoBiz != null)
                altEvtoBiz.Empresa = e.Empresa;
            if (mediaEventoBiz != null)
                mediaEventoBiz.Empresa = e.Empresa;
            if (vinculoBiz != null)
            {
                vinculoBiz.Empresa = e.Empresa;
            }
            if (eventoBiz != null)
            {
                eventoBiz.Empresa = e.Empresa;
            }

            ArrayList lista = ArrayList.Synchronized(list);
            lista.Clear();
            // Goes through the property, so AlteracoesEventoBiz is created here if needed, and the
            // list is refilled from its Busca result.
            lista.AddRange(AlteracoesEvtoBiz.Busca());
        }

        public override object DataSource
        {
            get { return ArrayList.Synchronized(list); }
        }

        /// <summary>
        /// Refills the shared list with the current Busca result, one item at a time.
        /// </summary>
        public void MostraAtualizacoes()
        {
            ArrayList lista = ArrayList.Synchronized(list);
            lista.Clear();
            foreach (AlteracoesEvento alt in altEvtoBiz.Busca())
            {
                lista.Add(alt);
            }
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection coll = new RegistroCollection();

            // Edited and initial records are treated as parallel arrays: the i-th initial object
            // is paired with the i-th edited one.
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();
            for (int i = 0; i < editados.Length; i++)
            {
                AlteracoesEvento altEvto = (AlteracoesEvento)editados[i];
                // Grava takes the record by ref, so the new Registro holds whatever object Grava
                // leaves in altEvto.
                AlteracoesEvtoBiz.Grava(ref altEvto);

                coll.Add(new Registro(iniciais[i], altEvto));
            }

            // Replacing the contents means code that reads e.Registros afterwards sees the saved
            // objects, not the edited ones.
            e.Registros.Clear();
            e.Registros.AddRange(coll);
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList lista = ArrayList.Synchronized(list);
            foreach (Registro registro in e.Registros)
            {
                AlteracoesEvento alt = (AlteracoesEvento)registro.Inicial;
                // IndexOf matches with Equals on the initial object, and records not found in the
                // list are skipped.
                int pos = lista.IndexOf(alt);
                if (pos != -1)
                {
                    lista.RemoveAt(pos);
                }
            }
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList lista = ArrayList.Synchronized(list);
            foreach (Registro registro in e.Registros)
            {
                // Id 0 on the initial record marks a new record, and its saved object is appended.
                // Otherwise the saved object replaces the initial one at the same position, or
                // nothing happens if the initial one is not in the list. For example, the initial
                // record at index 2 with Id 5 is overwritten in place at index 2.
                if (((AlteracoesEvento)registro.Inicial).Id == 0)
                    lista.Add(registro.Editado);
                else
                {
                    int pos = lista.IndexOf(registro.Inicial);
                    if (pos != -1)
                    {
                        lista[pos] = registro.Editado;
                    }
                }
            }
        }
    }
}
