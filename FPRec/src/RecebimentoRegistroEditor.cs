/*
 * Edits Recebimento records through a RadarRegistroEditor, with an in-memory list as the data
 * source. SetDataSource or MostraRecebimentosData fill the list, and save and delete events keep
 * it in step with the business layer. Before a save, each edited record is persisted and the
 * event's records are replaced by pairs of initial and saved objects. After a save or delete, the
 * list is updated by locating each initial object. The business objects are created lazily on
 * first use. When a company is initialized, they are moved to that company and the list is
 * cleared.
 */
using System;
using System.Collections.Generic;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar;
using System.Collections;
using System.Windows.Forms;
using WK.Windows.Filtro;

namespace FPRec
{
    [RegistroType(typeof(Recebimento))]
    public class RecebimentoRegistroEditor : RadarRegistroEditor
    {
        private RecebimentoBiz recebimentoBiz;
        internal RecebimentoBiz RecebimentoBiz
        {
            get
            {
                if (this.recebimentoBiz == null)
                {
                    // Bound to the company current at first access; later company switches reach
                    // it through OnInicializouEmpresa.
                    this.recebimentoBiz = new RecebimentoBiz(RadarInstance.EmpresaAtual);
                }

                return this.recebimentoBiz;
            }
        }

        private FilialFolhaBiz filialFolhaBiz;
        internal FilialFolhaBiz FilialBiz
        {
            get
            {
                if (filialFolhaBiz == null)
                {
                    filialFolhaBiz = new FilialFolhaBiz(RadarInstance.EmpresaAtual);
                }

                return filialFolhaBiz;
            }
        }

        public FiltroHelper<Recebimento> FiltroHelper { get; set; }

        /// <summary>
        /// The list backs DataSource, while listaRecebimentos holds the last search result and is
        /// the same instance that MostraRecebimentosData clears and returns on every call.
        /// </summary>
        ArrayList list = new ArrayList();
        ArrayList listaRecebimentos = new ArrayList();

        public RecebimentoRegistroEditor()
        {
            // Existing business objects are updated in place rather than recreated, so objects not
            // yet created simply pick up the company on first use.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);

            this.GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
            this.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
            this.ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
            this.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            if (this.recebimentoBiz != null)
            {
                this.recebimentoBiz.Empresa = e.Empresa;
            }
            if (this.filialFolhaBiz != null)
            {
                this.filialFolhaBiz.Empresa = e.Empresa;
            }

            // The synchronized wrapper shares storage with this.list, so Clear empties the data
            // source itself.
            ArrayList _list = ArrayList.Synchronized(this.list);
            _list.Clear();
        }

        public void SetDataSource(ArrayList arrayList)
        {
            this.list.Clear();
            this.list.AddRange(arrayList);
        }

        public override object DataSource
        {
            // Each get returns a new wrapper, but every wrapper reads and writes the same list.
            get { return ArrayList.Synchronized(this.list); }
        }

        public ArrayList MostraRecebimentosData(DateTime inicial, DateTime final)
        {
            RecebimentoFiltro filtro = new RecebimentoFiltro();
            filtro.DataInicial = inicial;
            filtro.DataFinal = final;

            Recebimento[] recebimentos = this.RecebimentoBiz.Busca(filtro);

            // Ordering comes from Recebimento's own comparison, since no comparer is passed.
            Array.Sort<Recebimento>(recebimentos);
            listaRecebimentos.Clear();
            foreach(Recebimento recebimento in recebimentos) 
            {
                listaRecebimentos.Add(recebimento);
            }
            ArrayList _list = ArrayList.Synchronized(this.list);
            _list.Clear();

            if (listaRecebimentos.Count > 0)
            {
                _list.AddRange(listaRecebimentos);
            }
            return listaRecebimentos;
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registros = new RegistroCollection();
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();
            // The loop relies on editados and iniciais being parallel arrays, pairing iniciais[i]
            // with editados[i].
            for (int i = 0; i < editados.Length; i++)
            {
                Recebimento recebimento = (Recebimento)editados[i];

                // Grava takes the record by ref, so the object stored as Editado is whatever
                // instance it hands back.
                this.RecebimentoBiz.Grava(ref recebimento);
                registros.Add(new Registro(iniciais[i], recebimento));
            }

            // Replacing the contents lets the RegistrosGravados handlers see the saved objects
            // rather than the edited ones.
            e.Registros.Clear();
            e.Registros.AddRange(registros);

        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            foreach (Recebimento recebimento in (object[])e.Registros.GetEditados())
            {
                this.RecebimentoBiz.Exclui(recebimento);
            }
        }


        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
          {
              ArrayList ls = ArrayList.Synchronized(this.list);
              foreach (Registro registro in e.Registros)
              {
                  // Lookup uses the initial object, because that is the instance held in the list.
                  Recebimento item = (Recebimento)registro.Inicial;
                  int index = ls.IndexOf(item);
                  if (index != -1)
                  {
                      ls.RemoveAt(index);
                  }
              }
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList ls = ArrayList.Synchronized(this.list);

            foreach (Registro registro in e.Registros)
            {
                Recebimento item = (Recebimento)registro.Inicial;

                // An Id of zero on the initial object marks a new record. A new record is
                // appended, while one with Id 5 replaces its initial instance in place, and is
                // skipped if that instance is absent.
                bool add = item.Id == 0;
                if (add)
                {
                    ls.Add(registro.Editado);
                }
                else
                {
                    int index = ls.IndexOf(registro.Inicial);
                    if (index != -1)
                    {
                        ls[index] = registro.Editado;
                    }
                }
            }
            OnInclusao();
        }
    }
}
