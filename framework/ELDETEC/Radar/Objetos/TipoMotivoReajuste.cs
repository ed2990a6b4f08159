using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The motive of a salary adjustment (the kinds of agreement of the eSocial payslip).</summary>
	public enum TipoMotivoReajuste
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Acordo coletivo de trabalho")]
		AcordoColetivo = 1,
		[Description("Legislação federal, estadual, municipal ou distrital")]
		LegislacaoFederal = 2,
		[Description("Convenção coletiva de trabalho")]
		ConvencaoColetiva = 3,
		[Description("Sentença normativa - dissídio")]
		SentencaNormativa = 4,
		[Description("Promoção")]
		Promocao = 5,
		[Description("Mérito")]
		Merito = 6,
		[Description("Outros")]
		Outros = 7
	}
}
