using System.ComponentModel;
using System.Linq;
using WK;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The list of what an addition of vouchers posts (vouchers or value).</summary>
	public class TipoValorAcrescimoComboBox : BaseEnumComboBox
	{
		public TipoValorAcrescimoComboBox()
		{
			Filtro = new string[0];
		}

		/// <summary>As BaseEnumComboBox's; the values that ask for several kinds are never listed.</summary>
		public new string[] Filtro
		{
			get { return base.Filtro; }
			set
			{
				base.Filtro = (value ?? new string[0]).Concat(new[] { TipoValorAcrescimo.Acrescimo.GetDescricao(), TipoValorAcrescimo.AcrescimoDeducao.GetDescricao() }).ToArray();
				EnumType = typeof(TipoValorAcrescimo);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoValorAcrescimo TipoValorSelecionado
		{
			get { return SelectedEnumValue == null ? TipoValorAcrescimo.Indefinido : (TipoValorAcrescimo)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
