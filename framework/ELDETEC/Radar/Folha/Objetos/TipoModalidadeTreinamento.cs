using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A modalidade do treinamento, com os números do eSocial (modTreiCap do S-2245).
	/// </summary>
	public enum TipoModalidadeTreinamento
	{
		[Description("(Nenhuma)")]
		Nenhum = 0,
		[Description("Presencial")]
		Presencial = 1,
		[Description("Educação a distância (EaD)")]
		EducacaoDistancia = 2,
		[Description("Semipresencial")]
		Semipresencial = 3
	}
}
