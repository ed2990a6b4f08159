using System.Collections;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Edits the cost centre allocations (RateioCC) of FPRat: lists every allocation when a company
	/// opens, or those of a filter (CarregaRateios), saves and deletes through RateioCCBiz and keeps
	/// the list in step.
	/// </summary>
	[RegistroType(typeof(RateioCC))]
	public class RateioCCRegistroEditor : RadarRegistroEditor
	{
		private readonly ArrayList lista = new ArrayList();
		private RateioCCBiz rateioCCBiz;
		private FilialBiz filialBiz;

		public RateioCCRegistroEditor()
		{
			if (WK.DesignModeHelper.Nao)
			{
				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
				RadarInstance.FechouEmpresa += OnFechouEmpresa;
			}
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			ExcluiRegistros += OnExcluiRegistros;
			RegistrosExcluidos += OnRegistrosExcluidos;
		}

		/// <summary>Works on the company open at each call.</summary>
		public RateioCCBiz RateioCCBiz
		{
			get { return rateioCCBiz ?? (rateioCCBiz = new RateioCCBiz()); }
		}

		/// <summary>Works on the company open at each call.</summary>
		public FilialBiz FilialBiz
		{
			get { return filialBiz ?? (filialBiz = new FilialBiz(null)); }
		}

		public override object DataSource
		{
			get { return lista; }
		}

		/// <summary>The list becomes the allocations that the filter finds.</summary>
		public void CarregaRateios(RateioCCFiltro filtro)
		{
			lista.Clear();
			lista.AddRange(RateioCCBiz.Busca(filtro));
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			CarregaRateios(new RateioCCFiltro());
		}

		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			lista.Clear();
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				RateioCCBiz.Grava((RateioCC)registro.Editado);
		}

		/// <summary>A saved allocation replaces its copy in the list (a new one is added).</summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
			{
				RateioCC gravado = (RateioCC)registro.Editado;
				int indice = Indice(gravado.Id);
				if (indice >= 0)
					lista[indice] = gravado;
				else
					lista.Add(gravado);
			}
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				RateioCCBiz.Exclui((RateioCC)registro.Inicial);
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
			{
				int indice = Indice(((RateioCC)registro.Inicial).Id);
				if (indice >= 0)
					lista.RemoveAt(indice);
			}
		}

		private int Indice(uint id)
		{
			for (int i = 0; i < lista.Count; i++)
			{
				if (((RateioCC)lista[i]).Id == id)
					return i;
			}
			return -1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				RadarInstance.FechouEmpresa -= OnFechouEmpresa;
			}
			base.Dispose(disposing);
		}
	}
}
