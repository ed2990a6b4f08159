/*
 * Holds the list of Responsavel records the form binds to and saves and deletes them through
 * ResponsavelBiz, driven by the save and delete events of RadarRegistroEditor. When a company is
 * initialised, the list is reloaded from ResponsavelBiz.Busca. Saving writes each edited record,
 * then every person in the two principal queues, and replaces the event's records with
 * initial/saved pairs. The post-save handler appends new records to the list and replaces existing
 * ones in place. Deleting removes each record through the biz object and then from the list.
 */
using System.Collections;
using System.Collections.Generic;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;

namespace DFResp
{
    [RegistroType(typeof(Responsavel))]
    public class ResponsavelRegistroEditor : RadarRegistroEditor
    {
        /// <summary>
        /// The constructor assigns a ResponsavelBiz with no company, so the ?? in the property only
        /// creates one bound to RadarInstance.EmpresaAtual if the field is null.
        /// </summary>
        private ResponsavelBiz responsavelBiz;

        internal ResponsavelBiz ResponsavelBiz
        {
            get { return responsavelBiz ?? (responsavelBiz = new ResponsavelBiz(RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// Backing list for DataSource. Each access wraps it in ArrayList.Synchronized, which locks
        /// each single call but not a sequence of calls as a whole.
        /// </summary>
        private ArrayList list = new ArrayList();
        /// <summary>
        /// People queued per document type whose principal flags the form has changed; they are
        /// saved along with the next batch of edits.
        /// </summary>
        private Dictionary<TipoDocumento, Responsavel> principaisEnvio = new Dictionary<TipoDocumento, Responsavel>();

        private Dictionary<TipoDocumento, Responsavel> principaisInformacao =
            new Dictionary<TipoDocumento, Responsavel>();

        public ResponsavelRegistroEditor()
        {
            // This subscription is removed in Dispose.
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
            responsavelBiz = new ResponsavelBiz();
            GravaRegistros += OnGravaRegistros;
            RegistrosGravados += OnRegistrosGravados;
            ExcluiRegistros += OnExcluiRegistros;
            RegistrosExcluidos += OnRegistrosExcluidos;
        }

        /// <summary>
        /// Points the biz object at the newly initialised company and replaces the list's contents
        /// with the records Busca returns.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            if (responsavelBiz != null)
            {
                responsavelBiz.Empresa = e.Empresa;
            }
            ArrayList arrList = ArrayList.Synchronized(list);
            arrList.Clear();
            arrList.AddRange(responsavelBiz.Busca());
        }

        public override object DataSource
        {
            get { return ArrayList.Synchronized(list); }
        }

        public Dictionary<TipoDocumento, Responsavel> PrincipaisEnvio
        {
            get { return principaisEnvio; }
        }

        public Dictionary<TipoDocumento, Responsavel> PrincipaisInformacao
        {
            get { return principaisInformacao; }
        }

        /// <summary>
        /// Pairs editados[i] with iniciais[i] by index, saves the edited object by ref, and keeps
        /// the initial object together with the saved one. The event's records are then replaced
        /// with these pairs.
        /// </summary>
        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection col = new RegistroCollection();
            object[] objFinais = e.Registros.GetEditados();
            object[] objIniciais = e.Registros.GetIniciais();
            for (int i = 0; i < objFinais.Length; i++)
            {
                Responsavel responsavel = (Responsavel) objFinais[i];
                // Grava takes the object by ref, so responsavel may refer to a different object
                // after the call; that saved object is what gets paired.
                responsavelBiz.Grava(ref responsavel);
                col.Add(new Registro(objIniciais[i], responsavel));
            }
            foreach (Responsavel responsavel in principaisEnvio.Values)
            {
                Responsavel responsavelProcessado = responsavel;
                responsavelBiz.Grava(ref responsavelProcessado);
                // For replaced people the initial value is the queued object and the edited value
                // is the saved one, so OnRegistrosGravados finds the row and writes it back.
                col.Add(new Registro(responsavel, responsavelProcessado));
            }
            // A person queued in both dictionaries is saved once for each dictionary.
            foreach (Responsavel responsavel in principaisInformacao.Values)
            {
                Responsavel responsavelProcessado = responsavel;
                responsavelBiz.Grava(ref responsavelProcessado);
                col.Add(new Registro(responsavel, responsavelProcessado));
            }
            e.Registros.Clear();
            e.Registros.AddRange(col);
            // The queues are emptied so the next save does not write these people again.
            principaisEnvio.Clear();
            principaisInformacao.Clear();
        }

        /// <summary>
        /// Deletes the initial object of each record, because that is the one the list holds.
        /// </summary>
        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            foreach (Registro registro in e.Registros)
                responsavelBiz.Exclui((Responsavel) registro.Inicial);
        }

        /// <summary>
        /// Finds each deleted person with IndexOf, which uses Equals, and removes it; a person who
        /// is not in the list is skipped.
        /// </summary>
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList arrList = ArrayList.Synchronized(list);
            foreach (Registro reg in e.Registros)
            {
                Responsavel responsavel = (Responsavel) reg.Inicial;
                int pos = arrList.IndexOf(responsavel);
                if (pos != -1)
                {
                    arrList.RemoveAt(pos);
                }
            }
        }

        /// <summary>
        /// An initial Id of 0 marks a record that was not yet saved, so the saved object is
        /// appended. For example, a new person with Id 0 is added at the end of the list. Otherwise
        /// the initial object's slot is overwritten with the saved one, and nothing happens if it
        /// is not found.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList arrList = ArrayList.Synchronized(list);
            foreach (Registro reg in e.Registros)
            {
                Responsavel responsavel = (Responsavel) reg.Inicial;
                if (responsavel.Id == 0)
                {
                    arrList.Add(reg.Editado);
                }
                else
                {
                    int pos = arrList.IndexOf(reg.Inicial);
                    if (pos != -1)
                    {
                        arrList[pos] = reg.Editado;
                    }
                }
            }
        }

        /// <summary>
        /// Only the RadarInstance subscription is removed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
            }
            base.Dispose(disposing);
        }
    }
}
