using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The working days before the payment on which a receipt shows on the Radar web; none chosen is Nenhum.</summary>
	public class TipoDiasAnterioresPagamentoComboBox : BaseEnumComboBox
	{
		public TipoDiasAnterioresPagamentoComboBox()
		{
			EnumType = typeof(TipoDiasAnterioresPagamento);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoDiasAnterioresPagamento TipoDiasAnterioresPagamentoSelecionado
		{
			get { return SelectedEnumValue == null ? TipoDiasAnterioresPagamento.Nenhum : (TipoDiasAnterioresPagamento)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
