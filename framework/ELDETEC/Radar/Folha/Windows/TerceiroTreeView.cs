using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// The third parties of the open company that Filtro accepts, by name, under the root (Titulo);
	/// each node's Tag is the Terceiro. Filled when a company is initialised, emptied when it closes.
	/// With ApenasComValores a transport provider (TipoDadosTerceiro.Transporte) is shown only when
	/// a line of the company names it.
	/// </summary>
	public class TerceiroTreeView : ClassificacaoTreeView
	{
		private LinhaTransporte[] linhas = new LinhaTransporte[0];

		public TerceiroTreeView()
		{
			if (DesignModeHelper.Nao)
			{
				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
				RadarInstance.FechouEmpresa += OnFechouEmpresa;
			}
		}

		/// <summary>Which third parties the tree shows (a new filter: all).</summary>
		public TerceiroFiltro Filtro { get; set; } = new TerceiroFiltro();

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			linhas = new LinhaTransporteBiz(e.Empresa).Busca();
			Preenche(new TerceiroBiz(e.Empresa).Busca(Filtro), t => t.Nome);
		}

		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			Preenche(new Terceiro[0], t => t.Nome);
		}

		protected override bool PossuiValores(object registro)
		{
			if (Filtro.TipoDadosTerceiro != TipoDadosTerceiro.Transporte)
				return true;
			return linhas.Any(l => l.IdTerceiroTransporte == ((Terceiro)registro).Id);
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
