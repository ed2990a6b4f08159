using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The kind of a payment to a third party (by the kind of the third party).</summary>
	public enum TipoPagtoTerceiro
	{
		[Description("Contribuinte Individual")]
		ContribuinteIndividual = 0,
		[Description("Cooperativa de Trabalho")]
		CooperativaTrabalho,
		[Description("Produtor Rural")]
		ProdutorRural,
		[Description("Outras Empresas")]
		OutrasEmpresas,
		[Description("Evento Desportivo")]
		EventoDesportivo
	}
}
