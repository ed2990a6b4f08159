/*
 * Keeps an in-memory list of Adicional records for a grid editor. The list is loaded from
 * AdicionalBiz when a company is initialised, or replaced by filtered results. Saving and deleting
 * go through the business object in the pre-events. The post-events then patch the same list:
 * records new before saving are appended, existing ones are replaced in place, and deleted ones
 * are removed. Every access goes through an ArrayList.Synchronized wrapper of that list.
 */
using System;
using System.Collections.Generic;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using System.Windows.Forms;
using System.Collections;


namespace DFAdicional
{
    [RegistroTypeAttribute(typeof(ELDETEC.Radar.Objetos.Adicional))]
    internal sealed class AdicionalRegistroEditor : ELDETEC.Radar.Windows.RadarRegistroEditor
    {
        private AdicionalBiz adicionalBiz;
        /// <summary>
        /// Backing store for DataSource; it is only cleared and refilled, never replaced, so the
        /// grid keeps seeing the same instance.
        /// </summary>
        ArrayList list = new ArrayList();

        public AdicionalRegistroEditor()
            : base()
        {



            // Handlers are attached only at run time, so the designer never subscribes to the
            // application-wide company event.
            if (!this.DesignMode)
            {
                //Eventos da aplicação
                RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);

                //Eventos do Grid
                this.GravaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnGravaRegistros);
                this.RegistrosGravados += OnRegistrosGravados;
                this.ExcluiRegistros += new WK.Windows.Forms.RegistroEventHandler(OnExcluiRegistros);
                this.RegistrosExcluidos += OnRegistrosExcluidos;
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                //Eventos da aplicação
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);

                //Eventos do Grid
                this.GravaRegistros -= new WK.Windows.Forms.RegistroEventHandler(OnGravaRegistros);
                this.RegistrosGravados -= OnRegistrosGravados;
                this.ExcluiRegistros -= new WK.Windows.Forms.RegistroEventHandler(OnExcluiRegistros);
                this.RegistrosExcluidos -= OnRegistrosExcluidos;
            }
            base.Dispose(disposing);
        }

        internal AdicionalBiz AdicionalBiz
        {
            // Created lazily with the company current at first access; later company changes are
            // applied by OnInicializouEmpresa.
            get { return this.adicionalBiz ?? (this.adicionalBiz = new AdicionalBiz(RadarInstance.EmpresaAtual)); }
        }


        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Only an existing instance is re-pointed here; if none exists yet, the getter creates
            // it with RadarInstance.EmpresaAtual.
            if (this.adicionalBiz != null)
            {
                this.adicionalBiz.Empresa = e.Empresa;
            }

            ArrayList arrayList = ArrayList.Synchronized(this.list);
            arrayList.Clear();
            arrayList.AddRange(this.AdicionalBiz.Busca());

        }

        public override object DataSource
        {
            // A wrapper around the same list, so changes made by the handlers below show through
            // it.
            get { return ArrayList.Synchronized(this.list); }
        }

        public override void SetDataSourceFiltrado(ArrayList arrayList)
        {
            ArrayList list1 = ArrayList.Synchronized(this.list);
            list1.Clear();
            // Copies the items, so later changes to the passed list do not reach the data source.
            list1.AddRange(arrayList.ToArray());
        }


        void OnGravaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            WK.Windows.Forms.RegistroCollection registros = new WK.Windows.Forms.RegistroCollection();

            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            // The two arrays are paired by index: iniciais[i] is taken as the original of
            // editados[i].
            for (int i = 0; i < editados.Length; i++)
            {

                Adicional objeto = (Adicional)editados[i];
                // Grava takes the object by ref, and whatever it leaves there becomes the Editado
                // of the new Registro.
                AdicionalBiz.Grava(ref objeto);
                registros.Add(new WK.Windows.Forms.Registro(iniciais[i], objeto));
            }

            // The event's records are replaced so that RegistrosGravados receives the saved
            // objects.
            e.Registros.Clear();
            e.Registros.AddRange(registros);
        }




        void OnExcluiRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            foreach (Registro registro in e.Registros)
                AdicionalBiz.Exclui((Adicional)registro.Inicial);
        }

        void OnRegistrosExcluidos(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            ArrayList list1 = ArrayList.Synchronized(this.list);
            foreach (Registro registro in e.Registros)
            {
                Adicional objeto = (Adicional)registro.Inicial;
                // Records that are not in the list, for example ones outside the current filter,
                // are skipped.
                int index = list1.IndexOf(objeto);
                if (index != -1)
                {
                    list1.RemoveAt(index);
                }
            }
        }

        private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            ArrayList list1 = ArrayList.Synchronized(this.list);

            foreach (WK.Windows.Forms.Registro editor in e.Registros)
            {
                // An initial Id of 0 marks a record that was new before saving, so the saved
                // object is appended. Otherwise the initial is located and replaced; an initial at
                // index 3 gets the saved object at index 3.
                if (((Adicional)editor.Inicial).Id == 0)
                {
                    list1.Add(editor.Editado);
                }
                else
                {
                    int index = list1.IndexOf(editor.Inicial);
                    if (index != -1)
                    {
                        list1[index] = editor.Editado;
                    }
                }
            }
        }
    }
}
