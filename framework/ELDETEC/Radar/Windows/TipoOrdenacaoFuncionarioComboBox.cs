/*
 * Lists the TipoOrdenacaoFuncionario values for picking the order of an employee list and returns
 * the choice as a typed value.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The orders of a list of employees (TipoOrdenacaoFuncionario); none chosen is SemOrdenacao.</summary>
	public class TipoOrdenacaoFuncionarioComboBox : BaseEnumComboBox
	{
		public TipoOrdenacaoFuncionarioComboBox()
		{
			EnumType = typeof(TipoOrdenacaoFuncionario);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionarioSelecionado
		{
			// With no selection the getter answers SemOrdenacao instead of null, so callers always
			// get a usable enum value.
			get { return SelectedEnumValue == null ? TipoOrdenacaoFuncionario.SemOrdenacao : (TipoOrdenacaoFuncionario)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
