using System.Collections;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPVlrCon
{
	/// <summary>
	/// Edits ValorContabil records: loads the company's accounting values when it opens, saves and
	/// deletes them through ValorContabilBiz and keeps the list in step.
	/// </summary>
	[RegistroType(typeof(ValorContabil))]
	internal sealed class ValorContabilRegistroEditor : RadarRegistroEditor
	{
		private readonly ArrayList lista = new ArrayList();

		private readonly ValorContabilBiz valorContabilBiz = new ValorContabilBiz();

		public ValorContabilRegistroEditor()
		{
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			ExcluiRegistros += OnExcluiRegistros;
			RegistrosExcluidos += OnRegistrosExcluidos;
		}

		/// <summary>Works on the company open at each call.</summary>
		internal ValorContabilBiz ValorContabilBiz
		{
			get { return valorContabilBiz; }
		}

		public override object DataSource
		{
			get { return lista; }
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			lista.Clear();
			lista.AddRange(ValorContabilBiz.Busca());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				ValorContabilBiz.Grava((ValorContabil)registro.Editado);
		}

		/// <summary>A saved value replaces its copy in the list (a new one is added).</summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
			{
				int indice = lista.IndexOf(registro.Inicial);
				if (indice >= 0)
					lista[indice] = registro.Editado;
				else
					lista.Add(registro.Editado);
			}
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				ValorContabilBiz.Exclui((ValorContabil)registro.Inicial);
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				lista.Remove(registro.Inicial);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			base.Dispose(disposing);
		}
	}
}
