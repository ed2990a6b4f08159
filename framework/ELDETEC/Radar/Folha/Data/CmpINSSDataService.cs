/*
 * Maps INSS compensations, each with its consumption per competência and the GPS amounts that
 * consumed it, to and from cmpINSS elements in the company's cmpINSS.xml. The nested assistant
 * works on each element's XML text: FromXml builds a CmpINSS from that text, and ToXml loads the
 * stored text, updates it and returns the new text. Busca, Grava and Exclui go through a cache
 * built in the private constructor and keyed by the company's file path.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// As compensações de INSS da empresa em cmpINSS.xml, no leiaute que ConverteCmpINSS também lê:
	/// &lt;cmpINSS id idFilial idCC competenciaOrigem idGPSGerador tipoOrigem valorOriginal
	/// dataPagamento restituicao&gt; com &lt;consumos&gt;&lt;consumo competencia valorAtualizado
	/// valorUsuario&gt;&lt;gpssConsumo&gt;&lt;gpsConsumo gps valor/&gt;... (os ControleConsumos).
	/// </summary>
	public class CmpINSSDataService : RadarBaseDataService
	{
		private class CmpINSSCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				// The element arrives as text, so it is parsed into a document of its own whose
				// root is the compensation.
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(xml);
				XmlNode node = xmlDoc.DocumentElement;

				CmpINSS cmpINSS = new CmpINSS();
				cmpINSS.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				cmpINSS.IdFilial = XmlDeserializer.GetSafeUshortAttribute(node, "idFilial");
				cmpINSS.IdCentroDeCusto = XmlDeserializer.GetSafeUshortAttribute(node, "idCC");
				cmpINSS.CompetenciaOrigem = Competencia.Parse(XmlDeserializer.GetSafeAttribute(node, "competenciaOrigem", ""));
				cmpINSS.IdGPSGerador = XmlDeserializer.GetSafeChaveCompostaAttribute(node, "idGPSGerador");
				// O leiaute anterior chamava "Nenhum" a origem não informada.
				string tipoOrigem = XmlDeserializer.GetSafeAttribute(node, "tipoOrigem", "");
				// Any other value, including a missing one, goes to the enum reader, with
				// NaoInformado as the fallback.
				cmpINSS.TipoOrigem = tipoOrigem == "Nenhum" ? TipoOrigemCmpINSS.NaoInformado
					: XmlDeserializer.GetSafeEnumAttribute(node, "tipoOrigem", TipoOrigemCmpINSS.NaoInformado);
				cmpINSS.ValorOriginal = XmlDeserializer.GetSafeDecimalAttribute(node, "valorOriginal", 0m);
				cmpINSS.DataPagamento = XmlDeserializer.GetSafeDateAttribute(node, "dataPagamento");
				// DataPagamento is read as a date, while restituicao keeps its time; ToXml drops
				// restituicao when it is DateTime.MinValue, so an element without it means there
				// is no refund date.
				cmpINSS.Restituicao = XmlDeserializer.GetSafeDateTimeAttribute(node, "restituicao");

				XmlNode consumosNode = node["consumos"];
				if (consumosNode != null)
				{
					// Every child of consumos becomes a Consumo, in document order; a compensation
					// without consumos keeps an empty ControleConsumos.
					foreach (XmlNode consumoNode in consumosNode)
					{
						CmpINSS.Consumo consumo = new CmpINSS.Consumo();
						consumo.Competencia = Competencia.Parse(XmlDeserializer.GetSafeAttribute(consumoNode, "competencia", ""));
						consumo.ValorAtualizado = XmlDeserializer.GetSafeDecimalAttribute(consumoNode, "valorAtualizado", 0m);
						consumo.ValorUsuario = XmlDeserializer.GetSafeDecimalAttribute(consumoNode, "valorUsuario", 0m);
						XmlNode gpssNode = consumoNode["gpssConsumo"];
						if (gpssNode != null)
						{
							// Each gpsConsumo adds a GPS key with its amount; a missing valor
							// reads as 0, which matches ToXml omitting zero amounts.
							foreach (XmlNode gpsNode in gpssNode)
								consumo.GPSConsumos.Add(XmlDeserializer.GetSafeChaveCompostaAttribute(gpsNode, "gps"),
									XmlDeserializer.GetSafeDecimalAttribute(gpsNode, "valor", 0m));
						}
						cmpINSS.ControleConsumos.Add(consumo);
					}
				}
				return cmpINSS;
			}

			/// <summary>
			/// Atualiza o elemento gravado: atributos que a compensação não tem ficam como estão. Um
			/// consumo sem GPS e sem valor do usuário não é gravado.
			/// </summary>
			public string ToXml(string xml, object objectData, object userData)
			{
				CmpINSS cmpINSS = (CmpINSS)objectData;
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(xml);
				XmlNode node = xmlDoc.DocumentElement;

				XmlSerializer.UpdateAttribute(node, "id", cmpINSS.Id);
				XmlSerializer.UpdateAttribute(node, "idFilial", cmpINSS.IdFilial);
				// Optional keys are removed rather than written empty: idCC when it is 0,
				// idGPSGerador when it is ChaveComposta.MinValue and restituicao when it is
				// DateTime.MinValue. FromXml's safe readers then fall back for the missing
				// attributes.
				if (cmpINSS.IdCentroDeCusto > 0)
					XmlSerializer.UpdateAttribute(node, "idCC", cmpINSS.IdCentroDeCusto);
				else
					XmlSerializer.RemoveAttribute(node, "idCC");
				XmlSerializer.UpdateAttribute(node, "competenciaOrigem", cmpINSS.CompetenciaOrigem.ToString());
				if (cmpINSS.IdGPSGerador != ChaveComposta.MinValue)
					XmlSerializer.UpdateAttribute(node, "idGPSGerador", cmpINSS.IdGPSGerador);
				else
					XmlSerializer.RemoveAttribute(node, "idGPSGerador");
				XmlSerializer.UpdateAttribute(node, "tipoOrigem", cmpINSS.TipoOrigem);
				XmlSerializer.UpdateAttribute(node, "valorOriginal", cmpINSS.ValorOriginal);
				XmlSerializer.UpdateAttribute(node, "dataPagamento", cmpINSS.DataPagamento);
				if (cmpINSS.Restituicao != DateTime.MinValue)
					XmlSerializer.UpdateAttribute(node, "restituicao", cmpINSS.Restituicao);
				else
					XmlSerializer.RemoveAttribute(node, "restituicao");

				// The consumos element is rebuilt from scratch, so consumptions removed from the
				// object also disappear from the file.
				XmlSerializer.RemoveChildElements(node, "consumos");
				if (cmpINSS.ControleConsumos.Count > 0)
				{
					XmlNode consumosNode = XmlSerializer.CreateChildElement(node, "consumos");
					foreach (CmpINSS.Consumo consumo in cmpINSS.ControleConsumos)
					{
						// The test is ValorUsuario <= 0. For example, a consumption with no GPS
						// and ValorUsuario -5 is also dropped, while one with no GPS and 10 is
						// kept.
						if (consumo.GPSConsumos.Count == 0 && consumo.ValorUsuario <= 0)
							continue;
						XmlNode consumoNode = XmlSerializer.CreateChildElement(consumosNode, "consumo");
						XmlSerializer.UpdateAttribute(consumoNode, "competencia", consumo.Competencia.ToString());
						XmlSerializer.UpdateAttribute(consumoNode, "valorAtualizado", consumo.ValorAtualizado);
						// valorUsuario is omitted when it is 0, and so is a GPS valor further
						// down; FromXml reads both back as 0, so the amounts survive the round
						// trip.
						if (consumo.ValorUsuario != 0)
							XmlSerializer.UpdateAttribute(consumoNode, "valorUsuario", consumo.ValorUsuario);
						if (consumo.GPSConsumos.Count > 0)
						{
							XmlNode gpssNode = XmlSerializer.CreateChildElement(consumoNode, "gpssConsumo");
							foreach (KeyValuePair<ChaveComposta, decimal> gpsConsumo in consumo.GPSConsumos)
							{
								XmlNode gpsNode = XmlSerializer.CreateChildElement(gpssNode, "gpsConsumo");
								XmlSerializer.UpdateAttribute(gpsNode, "gps", gpsConsumo.Key);
								if (gpsConsumo.Value != 0)
									XmlSerializer.UpdateAttribute(gpsNode, "valor", gpsConsumo.Value);
							}
						}
					}
				}
				// The document's OuterXml is the compensation element itself, which is the text
				// the cache stores for this record.
				return xmlDoc.OuterXml;
			}

			/// <summary>
			/// The cache's long id is cast to the uint Id.
			/// </summary>
			public void SetId(long newId, ref object objectData)
			{
				((CmpINSS)objectData).Id = (uint)newId;
			}

			public bool EhInclusao(object id, object objectData)
			{
				return ((CmpINSS)objectData).Id == 0;
			}
		}

		private static CmpINSSDataService instance;

		public static CmpINSSDataService Instance
		{
			get { return instance ?? (instance = new CmpINSSDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private CmpINSSDataService()
		{
			// The arguments are the root cmpINSSs, the item cmpINSS and the key attribute id.
			cache = new XmlObjectCacheAllControl(new CmpINSSCacheAssistant(), "cmpINSSs", "cmpINSS", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "cmpINSS.xml");
		}

		public CmpINSS[] Busca(AbreEmpresaResult empresa)
		{
			return (CmpINSS[])cache[LocalArquivo(empresa)].GetAll(typeof(CmpINSS));
		}

		/// <summary>Uma compensação nova (Id 0) recebe o próximo id livre.</summary>
		public void Grava(AbreEmpresaResult empresa, ref CmpINSS cmpINSS)
		{
			cache[LocalArquivo(empresa)].Save(cmpINSS.Id, cmpINSS);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
