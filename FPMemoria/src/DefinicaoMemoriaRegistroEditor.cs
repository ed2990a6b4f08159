using System.Collections.Generic;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPMemoria
{
	/// <summary>
	/// Edits the calculation memories (DefinicaoMemoria): loads the company's when it opens, saves
	/// and deletes them through DefinicaoMemoriaBiz and keeps the list in step. The list is an array
	/// of memories, as the window reads it.
	/// </summary>
	[RegistroType(typeof(DefinicaoMemoria))]
	internal sealed class DefinicaoMemoriaRegistroEditor : RadarRegistroEditor
	{
		private readonly List<DefinicaoMemoria> lista = new List<DefinicaoMemoria>();

		private readonly DefinicaoMemoriaBiz definicaoMemoriaBiz = new DefinicaoMemoriaBiz();

		public DefinicaoMemoriaRegistroEditor()
		{
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			ExcluiRegistros += OnExcluiRegistros;
			RegistrosExcluidos += OnRegistrosExcluidos;
		}

		public override object DataSource
		{
			get { return lista.ToArray(); }
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			lista.Clear();
			lista.AddRange(definicaoMemoriaBiz.Busca());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				definicaoMemoriaBiz.Grava((DefinicaoMemoria)registro.Editado);
		}

		/// <summary>A saved memory replaces its copy in the list (a new one is added).</summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
			{
				int indice = lista.IndexOf((DefinicaoMemoria)registro.Inicial);
				if (indice >= 0)
					lista[indice] = (DefinicaoMemoria)registro.Editado;
				else
					lista.Add((DefinicaoMemoria)registro.Editado);
			}
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				definicaoMemoriaBiz.Exclui((DefinicaoMemoria)registro.Inicial);
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				lista.Remove((DefinicaoMemoria)registro.Inicial);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			base.Dispose(disposing);
		}
	}
}
