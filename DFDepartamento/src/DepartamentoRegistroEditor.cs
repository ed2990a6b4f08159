/*
 * Keeps an in-memory list of the open company's departments as the editor's data source, and
 * writes saves and deletions through a DepartamentoBiz created on first use. The list is refilled
 * whenever a company is initialised. Saving runs in two steps: OnGravaRegistros writes each edited
 * record and swaps the event's records for initial/saved pairs, then OnRegistrosGravados inserts
 * or replaces them in the list. Deletion likewise deletes in storage first and then removes from
 * the list. Every access to the list goes through an ArrayList.Synchronized wrapper.
 */
using System;
using System.Collections;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace DFDepartamento
{
	/// <summary>
	/// Editor of the company's departments: one list (read when a company is initialised) kept in
	/// step with saves and deletions; records are saved and deleted through DepartamentoBiz.
	/// </summary>
	[RegistroType(typeof(Departamento))]
	internal sealed class DepartamentoRegistroEditor : RadarRegistroEditor
	{
		/// <summary>
		/// Created on first use for the company that is current then; OnInicializouEmpresa repoints
		/// an instance that already exists.
		/// </summary>
		private DepartamentoBiz departamentoBiz;

		internal DepartamentoBiz DepartamentoBiz
		{
			get { return departamentoBiz ?? (departamentoBiz = new DepartamentoBiz(RadarInstance.EmpresaAtual)); }
		}

		private ArrayList list = new ArrayList();

		public DepartamentoRegistroEditor()
		{
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
			GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
			RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
			RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
		}

		protected override void Dispose(bool disposing)
		{
			// Only the static company event is detached here, because a static event would
			// otherwise keep this editor reachable.
			if (disposing)
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
			base.Dispose(disposing);
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (departamentoBiz != null)
				departamentoBiz.Empresa = e.Empresa;
			ArrayList lista = ArrayList.Synchronized(list);
			// Cleared before filling so that departments of a previously open company do not
			// remain.
			lista.Clear();
			lista.AddRange(DepartamentoBiz.Busca());
		}

		public override object DataSource
		{
			get { return ArrayList.Synchronized(list); }
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection gravados = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			for (int i = 0; i < editados.Length; ++i)
			{
				Departamento departamento = (Departamento)editados[i];
				DepartamentoBiz.Grava(ref departamento);
				gravados.Add(new Registro(iniciais[i], departamento));
			}
			// The event's records are replaced by initial/saved pairs, so code reading them
			// afterwards sees the saved objects as Editado.
			e.Registros.Clear();
			e.Registros.AddRange(gravados);
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				DepartamentoBiz.Exclui((Departamento)registro.Inicial);
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			// Remove matches by Equals on the initial object and does nothing when that object is
			// not in the list.
			ArrayList lista = ArrayList.Synchronized(list);
			foreach (Registro registro in e.Registros)
				lista.Remove(registro.Inicial);
		}

		/// <summary>A department saved for the first time joins the list; a changed one replaces its old copy.</summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList lista = ArrayList.Synchronized(list);
			foreach (Registro registro in e.Registros)
			{
				// When the initial object is not in the list, IndexOf gives -1 and the saved
				// department is appended as if it were new.
				int index = ((Departamento)registro.Inicial).Id == 0 ? -1 : lista.IndexOf(registro.Inicial);
				if (index == -1)
					lista.Add(registro.Editado);
				else
					lista[index] = registro.Editado;
			}
		}
	}
}
