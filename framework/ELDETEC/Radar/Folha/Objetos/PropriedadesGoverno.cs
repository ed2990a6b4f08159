using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// As alíquotas do governo para o INSS retido em notas fiscais, em %, lidas de
	/// propriedadesGoverno.xml na pasta de dados (&lt;propriedadesGoverno percentualGPSMaoObra
	/// prodRuralFisGPSEmpresa prodRuralFisAliqRAT prodRuralFisAliqOutrasEnt prodRuralJurGPSEmpresa
	/// prodRuralJurAliqRAT prodRuralJurAliqOutrasEnt/&gt;): a cessão de mão de obra (filial urbana) e o
	/// produtor rural pessoa física e jurídica (filial rural). Sem o arquivo, zeros.
	/// </summary>
	public class PropriedadesGoverno
	{
		/// <summary>A retenção da cessão de mão de obra na GPS.</summary>
		public decimal PercentualGPSMaoObra { get; set; }

		public decimal ProdRuralFisGPSEmpresa { get; set; }

		public decimal ProdRuralFisAliqRAT { get; set; }

		public decimal ProdRuralFisAliqOutrasEnt { get; set; }

		public decimal ProdRuralJurGPSEmpresa { get; set; }

		public decimal ProdRuralJurAliqRAT { get; set; }

		public decimal ProdRuralJurAliqOutrasEnt { get; set; }

		/// <summary>
		/// The payments to third parties (FPPag), attributes of the same element: the rate of the
		/// INSS table that an individual contributor pays (aliquotaContribuinteIndividual); the part
		/// of the gross that is the INSS base of a carrier and of a religious minister and the other
		/// entities' base and rate of a carrier; the part of a carrier's gross that is taxable income
		/// (percentualReducaoIRTransportadorCargas, Passageiros); the additions of the special
		/// retirement to a cooperative's rate (aliquotaAposentadoriaCooperativa15anos, 20, 25).
		/// </summary>
		public decimal AliquotaContribuinteIndividual { get; set; }

		public decimal BaseSalarioContribTransportador { get; set; }

		public decimal BaseSalarioContribMinistroReligioso { get; set; }

		public decimal BaseOutrasEntidadesTranportador { get; set; }

		public decimal AliquotaOutrasEntidadesTransportador { get; set; }

		public decimal PercentualReducaoIRTransportadorCargas { get; set; }

		public decimal PercentualReducaoIRTransportadorPassageiros { get; set; }

		public decimal AliquotaAposentadoriaCooperativa15anos { get; set; }

		public decimal AliquotaAposentadoriaCooperativa20anos { get; set; }

		public decimal AliquotaAposentadoriaCooperativa25anos { get; set; }

		/// <summary>The taxable part of a goods carrier's gross on the payment date: 40% before 2013 (Lei 12.794/2013), the property's after.</summary>
		public decimal GetPercentualReducaoIRTransportadorCargas(System.DateTime dataPagamento)
		{
			return dataPagamento < new System.DateTime(2013, 1, 1) ? 40m : PercentualReducaoIRTransportadorCargas;
		}

		public static PropriedadesGoverno Le()
		{
			PropriedadesGoverno propriedades = new PropriedadesGoverno();
			string arquivo = Path.Combine(RadarInstalacao.DiretorioDados, "propriedadesGoverno.xml");
			if (!File.Exists(arquivo))
				return propriedades;
			XElement raiz = XDocument.Load(arquivo).Root;
			propriedades.PercentualGPSMaoObra = Valor(raiz, "percentualGPSMaoObra");
			propriedades.ProdRuralFisGPSEmpresa = Valor(raiz, "prodRuralFisGPSEmpresa");
			propriedades.ProdRuralFisAliqRAT = Valor(raiz, "prodRuralFisAliqRAT");
			propriedades.ProdRuralFisAliqOutrasEnt = Valor(raiz, "prodRuralFisAliqOutrasEnt");
			propriedades.ProdRuralJurGPSEmpresa = Valor(raiz, "prodRuralJurGPSEmpresa");
			propriedades.ProdRuralJurAliqRAT = Valor(raiz, "prodRuralJurAliqRAT");
			propriedades.ProdRuralJurAliqOutrasEnt = Valor(raiz, "prodRuralJurAliqOutrasEnt");
			propriedades.AliquotaContribuinteIndividual = Valor(raiz, "aliquotaContribuinteIndividual");
			propriedades.BaseSalarioContribTransportador = Valor(raiz, "baseSalarioContribTransportador");
			propriedades.BaseSalarioContribMinistroReligioso = Valor(raiz, "baseSalarioContribMinistroReligioso");
			propriedades.BaseOutrasEntidadesTranportador = Valor(raiz, "baseOutrasEntidadesTransportador");
			propriedades.AliquotaOutrasEntidadesTransportador = Valor(raiz, "aliquotaOutrasEntidadesTransportador");
			propriedades.PercentualReducaoIRTransportadorCargas = Valor(raiz, "percentualReducaoIRTransportadorCargas");
			propriedades.PercentualReducaoIRTransportadorPassageiros = Valor(raiz, "percentualReducaoIRTransportadorPassageiros");
			propriedades.AliquotaAposentadoriaCooperativa15anos = Valor(raiz, "aliquotaAposentadoriaCooperativa15anos");
			propriedades.AliquotaAposentadoriaCooperativa20anos = Valor(raiz, "aliquotaAposentadoriaCooperativa20anos");
			propriedades.AliquotaAposentadoriaCooperativa25anos = Valor(raiz, "aliquotaAposentadoriaCooperativa25anos");
			return propriedades;
		}

		private static decimal Valor(XElement raiz, string nome)
		{
			return decimal.Parse((string)raiz.Attribute(nome) ?? "0", CultureInfo.InvariantCulture);
		}
	}
}
