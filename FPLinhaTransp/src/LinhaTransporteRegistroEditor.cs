using System.Collections;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPLinhaTransp
{
	/// <summary>
	/// Edits the transport lines: loads the company's lines when it opens, saves (new or renumbered)
	/// and deletes them through LinhaTransporteBiz and keeps the list in step.
	/// </summary>
	[RegistroType(typeof(LinhaTransporte))]
	internal sealed class LinhaTransporteRegistroEditor : RadarRegistroEditor
	{
		private readonly ArrayList lista = new ArrayList();

		public LinhaTransporteRegistroEditor()
		{
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			ExcluiRegistros += OnExcluiRegistros;
			RegistrosExcluidos += OnRegistrosExcluidos;
		}

		/// <summary>Works on the company open at each call.</summary>
		internal LinhaTransporteBiz LinhaTranspBiz
		{
			get { return new LinhaTransporteBiz(RadarInstance.EmpresaAtual); }
		}

		internal TerceiroBiz TerceiroBiz
		{
			get { return new TerceiroBiz(RadarInstance.EmpresaAtual); }
		}

		public override object DataSource
		{
			get { return lista; }
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			lista.Clear();
			lista.AddRange(LinhaTranspBiz.Busca());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				LinhaTranspBiz.Grava((LinhaTransporte)registro.Editado);
		}

		/// <summary>A saved line replaces its copy in the list (a new one is added).</summary>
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
				LinhaTranspBiz.Exclui((LinhaTransporte)registro.Inicial);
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
