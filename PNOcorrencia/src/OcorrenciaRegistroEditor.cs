using System.Collections;
using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace PNOcorrencia
{
	/// <summary>
	/// Edits the time-keeping incidents: loads those of Filtro (an employee and a period) when the
	/// company opens or Carrega is asked, saves and deletes them through OcorrenciaPontoBiz and
	/// keeps the list in step.
	/// </summary>
	[RegistroType(typeof(OcorrenciaPonto))]
	internal sealed class OcorrenciaRegistroEditor : RadarRegistroEditor
	{
		private readonly ArrayList lista = new ArrayList();

		public OcorrenciaRegistroEditor()
		{
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			ExcluiRegistros += OnExcluiRegistros;
			RegistrosExcluidos += OnRegistrosExcluidos;
		}

		/// <summary>Works on the company open at each call.</summary>
		internal OcorrenciaPontoBiz OcorrenciaPontoBiz
		{
			get { return new OcorrenciaPontoBiz(RadarInstance.EmpresaAtual); }
		}

		/// <summary>The employee and period whose incidents the list holds.</summary>
		internal OcorrenciaPontoFiltro Filtro { get; set; } = new OcorrenciaPontoFiltro();

		public override object DataSource
		{
			get { return lista; }
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			Carrega();
		}

		/// <summary>Reads the incidents of Filtro into the list.</summary>
		internal void Carrega()
		{
			lista.Clear();
			lista.AddRange(OcorrenciaPontoBiz.Busca(Filtro));
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				OcorrenciaPontoBiz.Grava((OcorrenciaPonto)registro.Editado);
		}

		/// <summary>A saved incident replaces its copy in the list (a new one is added).</summary>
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
				OcorrenciaPontoBiz.Exclui((OcorrenciaPonto)registro.Inicial);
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
