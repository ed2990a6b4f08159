/*
 * Keeps an in-memory list of Recebimento records that backs DataSource and stays in step with the
 * editor's save and delete events. Business objects are created lazily for the current company and
 * switched to a new company when one is initialised, which also empties the list. On save, each
 * edited record is written and the event's records become pairs of initial and saved objects,
 * which OnRegistrosGravados then appends or swaps into the list.
 */
using System;
using System.Collections;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Filtro;
using WK.Windows.Forms;

namespace FPRec
{
	[RegistroType(typeof(Recebimento))]
	public class RecebimentoRegistroEditor : RadarRegistroEditor
	{
        private RecebimentoBiz recebimentoBiz;
        private FilialFolhaBiz filialFolhaBiz;

        internal ELDETEC.Radar.Folha.Biz.RecebimentoBiz RecebimentoBiz
        {
            get
            {
                // Created on first use with the current company; until then OnInicializouEmpresa
                // has nothing to update here.
                return recebimentoBiz ?? (recebimentoBiz = new RecebimentoBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual));
            }
        }

        internal ELDETEC.Radar.Folha.Biz.FilialFolhaBiz FilialBiz
        {
            get
            {
                return filialFolhaBiz ?? (filialFolhaBiz = new FilialFolhaBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual));
            }
        }

        public FiltroHelper<Recebimento> FiltroHelper { get; set; }

        ArrayList list = new ArrayList();
        /// <summary>
        /// Holds the last date-range result returned to the caller, while list is what DataSource
        /// exposes.
        /// </summary>
        ArrayList listaRecebimentos = new ArrayList();

		public RecebimentoRegistroEditor()
		{
			AssinaInicializouEmpresa(this);

			GravaRegistros			+= new RegistroEventHandler(OnGravaRegistros);
            RegistrosGravados       += new RegistroEventHandler(OnRegistrosGravados);
			ExcluiRegistros			+= new RegistroEventHandler(OnExcluiRegistros);
            RegistrosExcluidos      += new RegistroEventHandler(OnRegistrosExcluidos);
		}

		private static void AssinaInicializouEmpresa(RecebimentoRegistroEditor editor)
		{
			// The weak reference keeps the static RadarInstance event from holding the editor
			// alive; once the editor has been collected, the handler unsubscribes itself the next
			// time the event fires.
			WeakReference referencia = new WeakReference(editor);
			ELDETEC.Radar.EmpresaEventHandler handler = null;
			handler = (sender, e) =>
			{
				RecebimentoRegistroEditor alvo = referencia.Target as RecebimentoRegistroEditor;
				if (alvo == null)
				{
					ELDETEC.Radar.RadarInstance.InicializouEmpresa -= handler;
					return;
				}
				alvo.OnInicializouEmpresa(sender, e);
			};
			ELDETEC.Radar.RadarInstance.InicializouEmpresa += handler;
		}


		private void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
		{
			if(recebimentoBiz != null)
			{
				recebimentoBiz.Empresa = e.Empresa;
			}

			if(filialFolhaBiz != null)
			{
				filialFolhaBiz.Empresa = e.Empresa;
			}

			// Records loaded for the previous company no longer apply, so the list is emptied.
			ArrayList.Synchronized(list).Clear();
		}

		public void SetDataSource(ArrayList arrayList)
		{
			list.Clear();
			list.AddRange(arrayList);
		}

        public override object DataSource
		{
			get
			{
				return ArrayList.Synchronized(list);
			}
        }

        public ArrayList MostraRecebimentosData(DateTime inicial, DateTime final)
        {
            RecebimentoFiltro filtro = new RecebimentoFiltro();
            filtro.DataInicial = inicial;
            filtro.DataFinal = final;
            var lista = RecebimentoBiz.Busca(filtro);
            // Order in the list comes from Recebimento's own comparison.
            Array.Sort(lista);

            listaRecebimentos.Clear();
            foreach (Recebimento recebimento in lista)
            {
                listaRecebimentos.Add(recebimento);
            }

            var sincronizado = System.Collections.ArrayList.Synchronized(list);
            sincronizado.Clear();
            // An empty query still clears the list, leaving DataSource empty.
            if (listaRecebimentos.Count > 0)
            {
                sincronizado.AddRange(listaRecebimentos);
            }

            return listaRecebimentos;
        }
        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registrosGravados = new RegistroCollection();
            object[] lstEditados = e.Registros.GetEditados();
            object[] lstIniciais = e.Registros.GetIniciais();

            // lstIniciais is read at the same index, so both arrays must list the same records in
            // the same order.
            for (int i = 0; i < lstEditados.Length; i++)
            {
                Recebimento recebimento = (Recebimento)lstEditados[i];

                // Grava may replace the object through ref, and that returned object is what gets
                // paired with the initial one.
                RecebimentoBiz.Grava(ref recebimento);

                registrosGravados.Add(new Registro(lstIniciais[i], recebimento));
            }

            // The event's collection is replaced so that later handlers, such as
            // OnRegistrosGravados, receive the saved objects.
            e.Registros.Clear();
            e.Registros.AddRange(registrosGravados);
        }


		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach(Recebimento recebimento in e.Registros.GetEditados())
			{
                RecebimentoBiz.Exclui(recebimento);
			}
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            var sincronizada = ArrayList.Synchronized(list);
            foreach (object objeto in e.Registros)
            {
                Recebimento recebimento = (Recebimento)((Registro)objeto).Inicial;
                // IndexOf matches with Equals; records not found in the list are skipped.
                int index = sincronizada.IndexOf(recebimento);
                if (index != -1)
                {
                    sincronizada.RemoveAt(index);
                }
            }
        }
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList sincronizada = ArrayList.Synchronized(list);
               
            foreach (Registro registro in e.Registros)
            {
                // An initial Id of 0 marks a new record, which is appended; for any other Id, the
                // saved object replaces the initial one in place, and nothing changes if that one
                // is missing.
                if (((Recebimento)registro.Inicial).Id == 0)
                {
                    sincronizada.Add(registro.Editado);
                }
                else
                {
                    int index = sincronizada.IndexOf(registro.Inicial);
                    if (index != -1)
                    {
                        sincronizada[index] = registro.Editado;
                    }
                }
            }

            OnInclusao();
        }
    }
}
