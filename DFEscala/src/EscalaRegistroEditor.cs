/*
 * Holds the in-memory list of schedules behind the main grid and saves edited schedules. When a
 * company opens, existing business objects are pointed at it and the list is refilled by code. On
 * save, each edited schedule is written and the event's records are swapped for the saved
 * versions. The after-save handler then merges those versions into the list. Business objects are
 * created on first use for the current company.
 */
using System.Collections;
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace DFEscala
{
	/// <summary>
	/// Edits the company's schedules (Escala) and keeps the list in step with saves; schedules are
	/// not deleted here.
	/// </summary>
	[RegistroType(typeof(Escala))]
	public sealed class EscalaRegistroEditor : RadarRegistroEditor
	{
		private EscalaBiz escalaBiz;
		private HorarioBiz horarioBiz;
		/// <summary>
		/// The single store behind the grid; DataSource only hands out wrappers around it, and the
		/// handlers below change it in place.
		/// </summary>
		private readonly ArrayList list = new ArrayList();

		internal EscalaBiz EscalaBiz
		{
			// Created on first use for the current company; OnInicializouEmpresa retargets it only
			// if it already exists.
			get { return escalaBiz ?? (escalaBiz = new EscalaBiz(RadarInstance.EmpresaAtual)); }
		}

		internal HorarioBiz HorarioBiz
		{
			get { return horarioBiz ?? (horarioBiz = new HorarioBiz(RadarInstance.EmpresaAtual)); }
		}

		public EscalaRegistroEditor()
		{
			// RadarInstance.InicializouEmpresa is unsubscribed in Dispose so the editor stops
			// receiving company changes once disposed.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			base.Dispose(disposing);
		}

		public override object DataSource
		{
			// Each get returns a new synchronized wrapper over the same list, so changes made
			// through it reach the list.
			get { return ArrayList.Synchronized(list); }
		}

		/// <summary>The schedules of the company just opened, by code.</summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Only business objects already created need the new company; one created later reads
			// RadarInstance.EmpresaAtual itself.
			if (escalaBiz != null)
				escalaBiz.Empresa = e.Empresa;
			if (horarioBiz != null)
				horarioBiz.Empresa = e.Empresa;
			list.Clear();
			// Sorted ascending by CodEscala, so the grid first shows schedules in code order.
			list.AddRange(EscalaBiz.Busca().OrderBy(x => x.CodEscala).ToArray());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection gravados = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			// Edited and initial arrays are paired by index: editados[i] is the edited copy of
			// iniciais[i], and both must have the same length.
			for (int i = 0; i < editados.Length; i++)
			{
				Escala escala = (Escala)editados[i];
				// Passed by ref so Grava can hand back the stored schedule (for a new one, with
				// its id), and that version is the one kept.
				EscalaBiz.Grava(ref escala);
				gravados.Add(new Registro(iniciais[i], escala));
			}
			// The event's records are replaced, so later RegistrosGravados handlers see each saved
			// schedule paired with its initial copy.
			e.Registros.Clear();
			e.Registros.AddRange(gravados);
		}

		/// <summary>A new schedule joins the list, a changed one takes its place.</summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
			{
				Escala inicial = (Escala)registro.Inicial;
				Escala editado = (Escala)registro.Editado;
				// The list is searched with the initial object, which is the one it held before
				// editing.
				int indice = list.IndexOf(inicial);
				// An initial Id of 0 marks a schedule never stored, so it is appended; a stored
				// one found in the list is replaced at its position.
				if (inicial.Id == 0 || indice < 0)
					list.Add(editado);
				else
					list[indice] = editado;
			}
		}
	}
}
