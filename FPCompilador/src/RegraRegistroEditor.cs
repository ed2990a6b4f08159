using System.Collections;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPCompilador
{
	/// <summary>
	/// Edits the calculation rules (Regra): lists them all when a company opens, saves the custom
	/// ones and deletes them through RegraBiz and keeps the list in step.
	/// </summary>
	[RegistroType(typeof(Regra))]
	internal sealed class RegraRegistroEditor : RadarRegistroEditor
	{
		private readonly ArrayList lista = new ArrayList();

		public RegraRegistroEditor()
		{
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			ExcluiRegistros += OnExcluiRegistros;
			RegistrosExcluidos += OnRegistrosExcluidos;
		}

		internal RegraBiz RegraBiz
		{
			get { return new RegraBiz(RadarInstance.EmpresaAtual); }
		}

		public override object DataSource
		{
			get { return lista; }
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			lista.Clear();
			lista.AddRange(RegraBiz.Busca());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				RegraBiz.Grava((Regra)registro.Editado, EmInclusao ? null : ((Regra)registro.Inicial).Nome);
		}

		/// <summary>A saved rule replaces its copy in the list (a new one is added).</summary>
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
				RegraBiz.Exclui((Regra)registro.Inicial);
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
