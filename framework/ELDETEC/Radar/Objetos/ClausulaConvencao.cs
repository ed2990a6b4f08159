using System;
using System.Xml.Serialization;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A clause of a collective agreement; Codigo is unique in the agreement.</summary>
	[Serializable]
	[XmlInclude(typeof(ClausulaReajusteSalarial)), XmlInclude(typeof(ClausulaPisoSalarial)), XmlInclude(typeof(IndenizacaoAcidenteTrabalho)),
	 XmlInclude(typeof(ClausulaAdicionalPadrao)), XmlInclude(typeof(AdicionalAnuidade)), XmlInclude(typeof(AdicionalPremioAniversario)),
	 XmlInclude(typeof(AdicionalOutro)), XmlInclude(typeof(ClausulaEstabilidade)), XmlInclude(typeof(ClausulaDesconto)),
	 XmlInclude(typeof(ClausulaAdiantamentoSalarial)), XmlInclude(typeof(ClausulaAvisoPrevio)), XmlInclude(typeof(ClausulaMedias)),
	 XmlInclude(typeof(ClausulaBancoDeHoras)), XmlInclude(typeof(ClausulaAcordoSindical)), XmlInclude(typeof(DiversosLicencaRemuneradaFerias))]
	public abstract class ClausulaConvencao : WKObject
	{
		[XmlAttribute("codigo")]
		public ushort Codigo { get; set; }

		/// <summary>The group of clauses it belongs to (the copy window copies by group).</summary>
		public abstract TipoClausulaConvencao TipoClausula { get; }
	}
}
