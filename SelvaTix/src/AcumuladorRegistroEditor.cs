using System.Collections;
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace SelvaTix
{
	/// <summary>
	/// Edits AcumuladorNovo records: loads the company's accumulators when it opens, saves them
	/// (new or renumbered) through AcumuladorBiz and keeps the list in step.
	/// </summary>
	[RegistroType(typeof(AcumuladorNovo))]
	internal sealed class AcumuladorRegistroEditor : RadarRegistroEditor
	{
		private readonly ArrayList lista = new ArrayList();

		private AcumuladorBiz acumuladorBiz;

		public AcumuladorRegistroEditor()
		{
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
		}

		internal AcumuladorBiz AcumuladorBiz
		{
			get { return acumuladorBiz ?? (acumuladorBiz = new AcumuladorBiz(RadarInstance.EmpresaAtual)); }
		}

		public override object DataSource
		{
			get { return lista; }
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (acumuladorBiz != null)
				acumuladorBiz.Empresa = e.Empresa;
			lista.Clear();
			lista.AddRange(AcumuladorBiz.Busca());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				AcumuladorBiz.Grava((AcumuladorNovo)registro.Editado);
		}

		/// <summary>
		/// A saved accumulator replaces its copy in the list, the one of its id (one opened by its code is
		/// the register's copy, not the list's); a new one is added.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
			{
				int indice = lista.Cast<AcumuladorNovo>().ToList().FindIndex(a => a.Id == ((AcumuladorNovo)registro.Editado).Id);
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
