/*
 * Schooling levels coded 1 to 12, from Analfabeto to Doutorado, so comparing the ints orders the
 * levels from least to most schooling.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The schooling of a person (the codes of the RAIS and eSocial); NaoInformado: none known.</summary>
	public enum TipoGrauInstrucao
	{
		/// <summary>
		/// 0 lies below every real level, so an ordered comparison counts an unknown schooling as
		/// lower than Analfabeto.
		/// </summary>
		[Description("Não informado")] NaoInformado = 0,
		[Description("Analfabeto")] Analfabeto = 1,
		[Description("Até o 5º ano incompleto do ensino fundamental")] FundamentalAte5Incompleto = 2,
		[Description("5º ano completo do ensino fundamental")] Fundamental5Completo = 3,
		[Description("Do 6º ao 9º ano do ensino fundamental")] Fundamental6a9 = 4,
		/// <summary>
		/// Codes 2 to 4 split the unfinished years of ensino fundamental; 5 is the whole stage
		/// finished.
		/// </summary>
		[Description("Ensino fundamental completo")] FundamentalCompleto = 5,
		[Description("Ensino médio incompleto")] MedioIncompleto = 6,
		[Description("Ensino médio completo")] MedioCompleto = 7,
		[Description("Educação superior incompleta")] SuperiorIncompleto = 8,
		[Description("Educação superior completa")] SuperiorCompleto = 9,
		[Description("Pós-graduação completa")] PosGraduacao = 10,
		[Description("Mestrado completo")] Mestrado = 11,
		[Description("Doutorado completo")] Doutorado = 12
	}
}
