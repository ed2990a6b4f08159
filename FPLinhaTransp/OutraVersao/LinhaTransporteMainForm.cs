/*
 * Adapts the generic RadarDataFormFiltro form to LinhaTransporte records by supplying a filter
 * title and a function returning each record's Id.
 */
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.UI;

namespace FPLinhaTransp
{
  class LinhaTransporteMainForm : RadarDataFormFiltro<LinhaTransporte>
  {
    override protected string TituloFiltro
    {
      get { return "Filtro de Linhas de Transporte";  }
    }

    public override Func<LinhaTransporte, IComparable> ChaveAlteracaoFiltro
    {
      // This lambda compiles only if Id's type converts to IComparable.
      get { return x => x.Id; }
    }
  }
}
