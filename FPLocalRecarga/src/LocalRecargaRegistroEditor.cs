/*
 * Edits LocalRecarga records by keeping an in-memory list of locations in sync with
 * LocalRecargaBiz through editor events. When a company is initialized, the list is reloaded from
 * Busca. Saving writes edits through Grava, then inserts or replaces them in the list. Deleting
 * calls Exclui and removes the entry. Every list access goes through ArrayList.Synchronized
 * wrappers around the same listLocais.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using Syncfusion.Windows.Forms.Grid;
using WK.Windows.Forms;
using WK.Windows.Forms.Grid;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Windows;

namespace FPLocalRecarga
{
	[RegistroType(typeof(LocalRecarga))]
	internal sealed class LocalRecargaRegistroEditor : RadarRegistroEditor
	{
		// Objetos de negócios
		//===========================================================================================//
		private LocalRecargaBiz localRecargaBiz;
		internal LocalRecargaBiz LocalRecargaBiz
		{
			// Created lazily with the current company, so reads through this property never see
			// null.
			get { return localRecargaBiz ?? (localRecargaBiz = new LocalRecargaBiz(RadarInstance.EmpresaAtual)); }
		}
		//===========================================================================================//
		
		// Campos
		//===========================================================================================//
		private ArrayList listLocais = new ArrayList();
		//===========================================================================================//

		// Construtores
		//===========================================================================================//
		public LocalRecargaRegistroEditor()
		{
			// Handlers are attached only at run time, not in the designer; Dispose detaches the
			// same four.
			if (!this.DesignMode)
			{
				RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
				GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
				ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
			}
		}
		//===========================================================================================//

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            	RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
				GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
				ExcluiRegistros -= new RegistroEventHandler(OnExcluiRegistros);
            }
            base.Dispose(disposing);
        }
        
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (LocalRecargaBiz != null) 
				LocalRecargaBiz.Empresa = e.Empresa;

			// The whole list is replaced, so locations of the previous company don't remain.
			ArrayList listLocals = ArrayList.Synchronized(this.listLocais);
			listLocals.Clear();
			listLocals.AddRange(LocalRecargaBiz.Busca());
		}

		// Propriedades
		//===========================================================================================//
		public override object DataSource
		{
			get { return ArrayList.Synchronized(listLocais); }
		}
		//===========================================================================================//

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registrosAlterados = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			// editados and iniciais are paired by index; Grava takes the record by ref, so the
			// pair holds the record as Grava leaves it.
			for (int i = 0; i < editados.Length; i++)
			{
				LocalRecarga local = (LocalRecarga) editados[i];
				LocalRecargaBiz.Grava(ref local);
				registrosAlterados.Add(new Registro(iniciais[i], local));
			}
			// Replacing the event's records lets later handlers reading e.Registros see the saved
			// objects.
			e.Registros.Clear();
			e.Registros.AddRange(registrosAlterados);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
            ArrayList listLocais = ArrayList.Synchronized(this.listLocais);
			
			foreach (Registro reg in e.Registros)
			{
				// An initial Id of 0 means the record is new, so it is appended; otherwise the
				// entry equal to the initial object is replaced, or nothing happens if it is
				// absent.
				if (((LocalRecarga) reg.Inicial).Id == 0)
				{
					listLocais.Add(reg.Editado);
				}
				else
				{
					int index = listLocais.IndexOf(reg.Inicial);
					if (index != -1)
						listLocais[index] = reg.Editado;
				}
			}
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
            // Only the first record is deleted; if it isn't a LocalRecarga, Exclui is skipped and
            // Remove gets null.
            LocalRecarga local = e.Registros[0].Editado as LocalRecarga;
            if (local != null)
                localRecargaBiz.Exclui(local.Id);

			ArrayList listLocais = DataSource as ArrayList;
			listLocais.Remove(local);
		}
	}
}
