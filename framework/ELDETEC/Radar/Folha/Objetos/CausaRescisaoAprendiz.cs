using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Why an apprentice's contract ended early (art. 433 of the CLT); picks the severance rule.</summary>
	public enum CausaRescisaoAprendiz
	{
		[Description("Nenhuma")] Nenhuma = 0,
		[Description("Desempenho insuficiente ou inadaptação")] DesempenhoInsuficiente = 1,
		[Description("Falta disciplinar grave")] FaltaDisciplinar = 2,
		[Description("Ausência injustificada à escola")] AusenciaEscola = 3,
		[Description("A pedido do aprendiz")] PedidoAprendiz = 4
	}
}
