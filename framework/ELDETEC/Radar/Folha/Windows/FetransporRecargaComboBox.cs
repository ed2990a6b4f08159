using System.ComponentModel;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The choice of the recharge network of the RioCard cards (FetransporBiz.RedeRecarga); none chosen is Nenhum.</summary>
	public class FetransporRecargaComboBox : BaseEnumComboBox
	{
		public FetransporRecargaComboBox()
		{
			EnumType = typeof(FetransporBiz.RedeRecarga);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public FetransporBiz.RedeRecarga RecargaFetransporSelecionada
		{
			get { return SelectedEnumValue == null ? FetransporBiz.RedeRecarga.Nenhum : (FetransporBiz.RedeRecarga)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
