using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A aba de um lançamento de processo trabalhista de que é um item (nos textos do log).</summary>
	public enum TipoLancProcTrab
	{
		[Description("Verba")]
		TabVerba,
		[Description("Empresa")]
		TabEmpresa
	}
}
