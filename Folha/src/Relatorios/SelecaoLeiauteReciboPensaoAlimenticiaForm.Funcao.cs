using ELDETEC.Radar.Folha.Biz.Relatorio;

namespace Folha.Relatorios
{
	// AdicionaTipoLeiaute() offers the text models of the window's document function; no part names it here.
	internal sealed partial class SelecaoLeiauteReciboPensaoAlimenticiaForm
	{
		private string FuncaoDocumento
		{
			get { return DocumentoPensaoAlimenticia.FUNCAO; }
		}
	}
}
