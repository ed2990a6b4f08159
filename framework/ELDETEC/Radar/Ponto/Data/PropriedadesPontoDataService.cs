/*
 * Keeps a company's single record of time-keeping properties in propriedadesPonto.xml. The nested
 * assistant reads and writes the fixed fields directly, and each situation id by reflection over
 * the situacoes names. The service reads and saves the record under RegistroUnico, the one key of
 * the single-record assistant.
 */
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Data
{
	/// <summary>
	/// The company's time-keeping properties in propriedadesPonto.xml: one &lt;propriedadesPonto
	/// id="1" minIntervaloMarcacoes="HH:mm" idHistoricoDesconsiderar idSituacao...&gt;.
	/// </summary>
	public class PropriedadesPontoDataService : RadarBaseDataService
	{
		/// <summary>
		/// Each name s links property "IdSituacao"+s to attribute "idSituacao"+s; for example,
		/// "HeDSR" maps IdSituacaoHeDSR to idSituacaoHeDSR. A name added here needs a matching
		/// PropriedadesPonto property; otherwise GetProperty returns null and reading or saving
		/// fails with a NullReferenceException.
		/// </summary>
		private static readonly string[] situacoes =
		{
			"Trabalhando", "FaltasInjustificadas", "EntradaAtrasada", "SaidaAntecipada", "SaidaIntermediaria",
			"MarcacoesNaoIdentificadas", "HeDiaNormalEntrada", "HeDiaNormalAlimentacao", "HeDiaNormalSaida",
			"HeDiaCompensado", "HeDSR", "HeFolga", "HeFeriado", "HeDiaNulo"
		};

		private class PropriedadesPontoCacheAssistant : RegistroUnicoCacheAssistant<PropriedadesPonto>
		{
			protected override PropriedadesPonto Le(XmlNode node)
			{
				PropriedadesPonto propriedades = new PropriedadesPonto
				{
					MinIntervaloMarcacoes = XmlDeserializer.GetSafeHoraAttribute(node, "minIntervaloMarcacoes").ToTimeSpan(),
					IdHistoricoDesconsiderar = XmlDeserializer.GetSafeUshortAttribute(node, "idHistoricoDesconsiderar")
				};
				foreach (string situacao in situacoes)
					typeof(PropriedadesPonto).GetProperty("IdSituacao" + situacao).SetValue(propriedades, XmlDeserializer.GetSafeUshortAttribute(node, "idSituacao" + situacao), null);
				return propriedades;
			}

			protected override void GravaCampos(XmlNode node, PropriedadesPonto propriedades)
			{
				XmlSerializer.UpdateAttribute(node, "minIntervaloMarcacoes", new Hora(propriedades.MinIntervaloMarcacoes).ToString());
				XmlSerializer.UpdateAttribute(node, "idHistoricoDesconsiderar", propriedades.IdHistoricoDesconsiderar);
				foreach (string situacao in situacoes)
					XmlSerializer.UpdateAttribute(node, "idSituacao" + situacao, typeof(PropriedadesPonto).GetProperty("IdSituacao" + situacao).GetValue(propriedades, null));
			}
		}

		private static PropriedadesPontoDataService instance;

		public static PropriedadesPontoDataService Instance
		{
			get { return instance ?? (instance = new PropriedadesPontoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private PropriedadesPontoDataService()
		{
			// The root element here is "propriedades", which differs from the file's name; the
			// single record is a <propriedadesPonto> element keyed by id.
			cache = new XmlObjectCacheAllControl(new PropriedadesPontoCacheAssistant(), "propriedades", "propriedadesPonto", "id");
		}

		/// <summary>The company's properties; none stored: the defaults.</summary>
		public PropriedadesPonto Le(AbreEmpresaResult empresa)
		{
			return (PropriedadesPonto)cache[ArquivoEmpresa(empresa, "propriedadesPonto.xml")].Get(RegistroUnicoCacheAssistant<PropriedadesPonto>.RegistroUnico)
				?? new PropriedadesPonto();
		}

		public void Grava(AbreEmpresaResult empresa, PropriedadesPonto propriedades)
		{
			cache[ArquivoEmpresa(empresa, "propriedadesPonto.xml")].Save(RegistroUnicoCacheAssistant<PropriedadesPonto>.RegistroUnico, propriedades);
		}
	}
}
