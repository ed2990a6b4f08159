using System.Collections;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace DFSituac
{
	/// <summary>
	/// Edits Situacao records: loads the company's situations when it opens, saves and deletes them
	/// through SituacaoBiz and keeps the list in step.
	/// </summary>
	[RegistroType(typeof(Situacao))]
	internal sealed class SituacaoRegistroEditor : RadarRegistroEditor
	{
		private readonly ArrayList lista = new ArrayList();

		public SituacaoRegistroEditor()
		{
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			ExcluiRegistros += OnExcluiRegistros;
			RegistrosExcluidos += OnRegistrosExcluidos;
		}

		/// <summary>Works on the company open at each call.</summary>
		internal SituacaoBiz SituacaoBiz
		{
			get { return new SituacaoBiz(RadarInstance.EmpresaAtual); }
		}

		public override object DataSource
		{
			get { return lista; }
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			lista.Clear();
			lista.AddRange(SituacaoBiz.Busca());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				SituacaoBiz.Grava((Situacao)registro.Editado);
		}

		/// <summary>A saved situation replaces its copy in the list (a new one is added).</summary>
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
				SituacaoBiz.Exclui((Situacao)registro.Inicial);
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
