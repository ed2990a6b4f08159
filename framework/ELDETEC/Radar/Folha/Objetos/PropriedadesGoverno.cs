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
			return propriedades;
		}

		private static decimal Valor(XElement raiz, string nome)
		{
			return decimal.Parse((string)raiz.Attribute(nome) ?? "0", CultureInfo.InvariantCulture);
		}
	}
}
