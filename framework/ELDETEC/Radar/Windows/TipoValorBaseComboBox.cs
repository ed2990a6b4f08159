using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The bases a clause value is taken on; Filtro leaves out descriptions.</summary>
	public class TipoValorBaseComboBox : BaseEnumComboBox
	{
		public TipoValorBaseComboBox()
		{
			EnumType = typeof(TipoValorBase);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoValorBase TipoValorBaseSelecionado
		{
			get { return SelectedEnumValue == null ? TipoValorBase.Salario : (TipoValorBase)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}


		/// <summary>Offers the termination accumulators too (the list holds the bases of TipoValorBase only).</summary>
		public bool IncluirAcumuladoresRescisao { get; set; }
	}
}
