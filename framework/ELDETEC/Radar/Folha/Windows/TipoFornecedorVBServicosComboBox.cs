using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Combo dos fornecedores da VB Serviços.
	/// </summary>
	public class TipoFornecedorVBServicosComboBox : BaseEnumNomeComboBox
	{
		public TipoFornecedorVBServicosComboBox()
		{
			EnumType = typeof(TipoFornecedorVBServicos);
		}
	}
}
