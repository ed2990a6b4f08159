using System.Collections;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;

namespace FPLancVT
{
	/// <summary>
	/// Base of the two views of the window (individual and collective entries): each supplies its
	/// editor, list, action label and buttons, which the window takes in place of its own.
	/// </summary>
	public class LancamentoValeTransporteUserControl : DataUserControl
	{
		public virtual RegistroEditor Editor
		{
			get { return null; }
		}

		public virtual WKGrid Grid
		{
			get { return null; }
		}

		public virtual Label AcaoLabel
		{
			get { return null; }
		}

		public virtual Button AcceptButton
		{
			get { return null; }
		}

		public virtual Button CancelButton
		{
			get { return null; }
		}

		/// <summary>Reads the view's entries again (the collective ones of the open company) and refills the list.</summary>
		public virtual void AtualizaDataSoruce()
		{
			LancamentoValeTransporteColetivoRegistroEditor coletivo = Editor as LancamentoValeTransporteColetivoRegistroEditor;
			if (coletivo != null)
				coletivo.AtualizaDataSource();
			if (Grid != null)
				Grid.Reload();
		}

		/// <summary>
		/// The list shows the entries that the filter kept, the status bar tells whether a field
		/// filters, and the view returns to inclusion.
		/// </summary>
		public virtual void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<LancamentoValeTransporteColetivo> args)
		{
			Editor.SetDataSourceFiltrado(new ArrayList(args.ListaFiltrada.ToArray()));
			RadarRegistroEditor editor = Editor as RadarRegistroEditor;
			if (editor != null && editor.StatusBar != null)
				editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
			if (Grid != null)
				Grid.Reload();
			Editor.OnInclusao();
		}
	}
}
