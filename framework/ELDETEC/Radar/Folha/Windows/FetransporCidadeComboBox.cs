using System.ComponentModel;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The choice of the city of the RioCard system (FetransporBiz.CidadeRioCard); none chosen is Nenhum.</summary>
	public class FetransporCidadeComboBox : BaseEnumComboBox
	{
		public FetransporCidadeComboBox()
		{
			EnumType = typeof(FetransporBiz.CidadeRioCard);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public FetransporBiz.CidadeRioCard CidadeFetransporSelecionada
		{
			get { return SelectedEnumValue == null ? FetransporBiz.CidadeRioCard.Nenhum : (FetransporBiz.CidadeRioCard)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
