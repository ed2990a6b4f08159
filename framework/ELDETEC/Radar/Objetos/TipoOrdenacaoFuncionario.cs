using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The order of lists of employees.</summary>
	public enum TipoOrdenacaoFuncionario
	{
		[Description("Sem ordenação")]
		SemOrdenacao,
		[Description("Código")]
		Codigo,
		[Description("Nome")]
		Nome,
		[Description("Matrícula")]
		NumeroMatricula
	}
}
