/*
 * Keeps an in-memory list of certificate or exam records for a register editor. It loads the list
 * from a business object and updates it in place as the base editor raises its save and delete
 * events. The business object is created on first use: AtestadoBiz when RegistroType is Atestado,
 * ExameBiz otherwise, both bound to the current company. When a company is initialised, an
 * existing business object is moved to that company and the list is reloaded. DataSource and
 * SetDataSource both work on the same list field, so the grid sees every change made here.
 */
using System;
using System.Collections;
using WK.Importacao;
using ELDETEC.Radar.Windows;

namespace FPAtestados
{
    public partial class AtestadoRegistroEditor : RadarRegistroEditor
    {
		/// <summary>
		/// Created once by AtestadosBiz. Later company changes only replace its Empresa and never
		/// rebuild it.
		/// </summary>
		private ELDETEC.Radar.Folha.Biz.IAtestadosBiz biz;
        /// <summary>
        /// The only backing store. Every Synchronized wrapper handed out or used here wraps this
        /// same instance.
        /// </summary>
        private ArrayList list = new ArrayList();

        public AtestadoRegistroEditor(Type registroType)
            : base(registroType)
        {
            // The handlers are attached before the first load, so a company opened right after
            // construction also triggers a reload.
            ELDETEC.Radar.RadarInstance.InicializouEmpresa += new ELDETEC.Radar.EmpresaEventHandler(OnInicializouEmpresa);

            GravaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnGravaRegistros);
            RegistrosGravados += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosGravados);
            ExcluiRegistros += new WK.Windows.Forms.RegistroEventHandler(OnExcluiRegistros);
            RegistrosExcluidos += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosExcluidos);

            if (ELDETEC.Radar.RadarInstance.TemEmpresaAberta)
            {
                BuscaAtestados();
            }
		}

		internal ELDETEC.Radar.Folha.Biz.IAtestadosBiz AtestadosBiz
		{
			get
			{
				if (biz == null)
				{
					// This is an exact type comparison, so any RegistroType other than Atestado
					// itself, Exame included, gets an ExameBiz.
					if (RegistroType == typeof(ELDETEC.Radar.Folha.Objetos.Atestado))
					{
						biz = new ELDETEC.Radar.Folha.Biz.AtestadoBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual);
					}
					else
					{
						biz = new ELDETEC.Radar.Folha.Biz.ExameBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual);
					}
				}
				return biz;
			}
		}

        /// <summary>
        /// Replaces the contents rather than merging them: the old records are cleared and the
        /// records returned by Busca are added.
        /// </summary>
        private void BuscaAtestados()
        {
            ArrayList l = ArrayList.Synchronized(list);

            l.Clear();

			ELDETEC.Radar.Folha.Objetos.IAtestado[] a = AtestadosBiz.Busca();

            l.AddRange(a);
        }

        private void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
        {
            // When biz is still null there is nothing to retarget. The reload below creates it
            // through AtestadosBiz with the new current company.
            if (biz != null)
            {
				if (RegistroType == typeof(ELDETEC.Radar.Folha.Objetos.Atestado))
				{
					((ELDETEC.Radar.Folha.Biz.AtestadoBiz)biz).Empresa = e.Empresa;
				}
				else
				{
					((ELDETEC.Radar.Folha.Biz.ExameBiz)biz).Empresa = e.Empresa;
				}
            }

            BuscaAtestados();
        }

        /// <summary>
        /// Each read returns a new wrapper, but all of them share this editor's list, so additions
        /// and removals made by the handlers show through.
        /// </summary>
        public override object DataSource
        {
            get
            {
                return ArrayList.Synchronized(list);
            }
        }

        /// <summary>
        /// Saves each edited record through Grava by ref, which can hand back a different object.
        /// The pairs are then rebuilt so that later handlers see the saved object as Editado.
        /// Editados and iniciais are paired by index.
        /// </summary>
        private void OnGravaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            WK.Windows.Forms.RegistroCollection newRegistros = new WK.Windows.Forms.RegistroCollection();

			object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();
            for (int i = 0; i < editados.Length; i++)
            {
				ELDETEC.Radar.Folha.Objetos.IAtestado editado = (ELDETEC.Radar.Folha.Objetos.IAtestado)editados[i];

				AtestadosBiz.Grava(ref editado);

                newRegistros.Add(new WK.Windows.Forms.Registro(iniciais[i], editado));
            }

            // The collection is cleared before the new pairs are added, so the event carries only
            // the saved pairs.
            e.Registros.Clear();
            e.Registros.AddRange(newRegistros);
        }

        private void OnExcluiRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
        }

        /// <summary>
        /// Removes each deleted record by finding its initial object in the list. A record that is
        /// not found leaves the list unchanged.
        /// </summary>
        private void OnRegistrosExcluidos(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            ArrayList l = ArrayList.Synchronized(list);

            foreach (WK.Windows.Forms.Registro registro in e.Registros)
            {
				ELDETEC.Radar.Folha.Objetos.Atestado atestado = registro.Inicial as ELDETEC.Radar.Folha.Objetos.Atestado;

                int i = l.IndexOf(atestado);
                if (i != -1)
                {
                    l.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// An initial Id of 0 means a new record, and its saved object is appended. Otherwise the
        /// saved object takes the initial's slot, so a record at index 3 stays at index 3.
        /// </summary>
        private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            ArrayList l = ArrayList.Synchronized(list);

            foreach (WK.Windows.Forms.Registro registro in e.Registros)
            {
				ELDETEC.Radar.Folha.Objetos.Atestado atestado = registro.Inicial as ELDETEC.Radar.Folha.Objetos.Atestado;

                bool ehNovo = atestado.Id == 0;
                if (ehNovo)
                {
                    l.Add(registro.Editado);
                }
                else
                {
                    int i = l.IndexOf(registro.Inicial);
                    if (i != -1)
                    {
                        l[i] = registro.Editado;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The static company event holds a delegate to this instance. Removing it here
                // stops reloads into a disposed editor.
                ELDETEC.Radar.RadarInstance.InicializouEmpresa -= new ELDETEC.Radar.EmpresaEventHandler(OnInicializouEmpresa);
            }

            base.Dispose(disposing);
        }
    }
}
