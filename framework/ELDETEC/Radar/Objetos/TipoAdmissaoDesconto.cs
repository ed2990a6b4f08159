using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Which employees a discount takes by their admission.</summary>
	public enum TipoAdmissaoDesconto
	{
		[Description("Todos")]
		Todos = 0,
		[Description("Admitidos no mês")]
		AdmitidosNoMes = 1,
		[Description("Não admitidos no mês")]
		NaoAdmitidosNoMes = 2
	}
}
