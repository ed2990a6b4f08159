using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The window of the schedules (programações) of the employees: its list is filtered by the
	/// fields the subclass adds, over the schedules that the trees choose (SetDataSourceFiltro).
	/// </summary>
	public class ProgramacaoMainForm : RadarDataFormFiltro<Programacao>
	{
		protected override string TituloFiltro
		{
			get { return "Filtro de Programações"; }
		}

		public override Func<Programacao, IComparable> ChaveAlteracaoFiltro
		{
			get { return p => p.Id; }
		}

		/// <summary>
		/// The schedules given become the ones filtered, and the list shows those the filter keeps.
		/// </summary>
		protected void SetDataSourceFiltro(IEnumerable<Programacao> programacoes)
		{
			filtroHelper.SetDataSource(programacoes);
			filtroHelper.FiltrarCampos();
		}

		/// <summary>Before a tree chooses any, the filter works on the schedules the list shows.</summary>
		public override Form GetFiltroForm()
		{
			if (filtroHelper.DataSource == null && Editor != null)
				filtroHelper.SetDataSource(((IEnumerable)Editor.DataSource).OfType<Programacao>());
			return base.GetFiltroForm();
		}
	}
}
