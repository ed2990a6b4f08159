using System.Collections;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPGrdCon
{
	/// <summary>
	/// Edits GradeContabil records: loads the company's grids when it opens, saves them through
	/// GradeContabilBiz and keeps the list in step (grids are not deleted here).
	/// </summary>
	[RegistroType(typeof(GradeContabil))]
	internal sealed class GradeContabilRegistroEditor : RadarRegistroEditor
	{
		private readonly ArrayList lista = new ArrayList();

		private readonly GradeContabilBiz gradeContabilBiz = new GradeContabilBiz();

		public GradeContabilRegistroEditor()
		{
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
		}

		/// <summary>Works on the company open at each call.</summary>
		internal GradeContabilBiz GradeContabilBiz
		{
			get { return gradeContabilBiz; }
		}

		public override object DataSource
		{
			get { return lista; }
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			lista.Clear();
			lista.AddRange(GradeContabilBiz.Busca());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				GradeContabilBiz.Grava((GradeContabil)registro.Editado);
		}

		/// <summary>A saved grid replaces its copy in the list (a new one is added).</summary>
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

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			base.Dispose(disposing);
		}
	}
}
