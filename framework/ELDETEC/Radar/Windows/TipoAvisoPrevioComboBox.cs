using System.ComponentModel;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The ways a notice of dismissal is served (TipoAvisoPrevio).</summary>
	public class TipoAvisoPrevioComboBox : BaseEnumComboBox
	{
		public TipoAvisoPrevioComboBox()
		{
			EnumType = typeof(TipoAvisoPrevio);
		}

		/// <summary>Estendido is no way of serving a notice (a termination asks for its extension under it).</summary>
		protected override System.Collections.IEnumerable Valores(System.Type tipo)
		{
			return System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<TipoAvisoPrevio>(base.Valores(tipo)), t => t != TipoAvisoPrevio.Estendido);
		}

		/// <summary>The kind chosen (Trabalhado when none is).</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new TipoAvisoPrevio SelectedEnumValue
		{
			get { return base.SelectedEnumValue == null ? TipoAvisoPrevio.Trabalhado : (TipoAvisoPrevio)base.SelectedEnumValue; }
			set { base.SelectedEnumValue = value; }
		}
	}
}
