using WK;

namespace ELDETEC.Radar.Folha.Biz.DominioNIS
{
	/// <summary>The outcome of a NIS return file: every employee got a NIS, some did, none did, or not processed.</summary>
	public enum StatusProcessamentoNIS
	{
		[EnumDescricao("")] SemStatus,
		[EnumDescricao("Sucesso")] Sucesso,
		[EnumDescricao("Parcial")] Parcial,
		[EnumDescricao("Erro")] Erro
	}
}
