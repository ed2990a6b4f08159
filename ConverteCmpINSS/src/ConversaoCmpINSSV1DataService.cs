/*
 * Loads and saves INSS compensations kept as XML in the company's cmpINSS.xml file in the
 * Financeiro data directory. The private assistant maps between one compensation element and a
 * CmpINSSV1 with its ControleConsumos entries and their GPS consumptions. The cache is created
 * with this assistant and indexed by file path, and it serves Busca, which reads every record, and
 * Grava, which saves one. Attributes holding a default value are removed on write, so reading must
 * accept their absence.
 */
using System;
using System.Xml;
using System.Collections.Generic;

using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using WK.Xml;

namespace ConverteCmpINSS
{
	[SupportRemoting]
	public class ConversaoCmpINSSV1DataService : RadarBaseDataService
	{
		#region Classe CmpINSSCacheAssistant
		
		/// <summary>
		/// Maps one compensation element to and from a CmpINSSV1; SetId and EhInclusao treat an Id
		/// of 0 as a record not yet stored.
		/// </summary>
		private class CmpINSSCacheAssistant : IXmlCacheAssistant
		{
			#region Implementação da Interface IXmlCacheAssistant
			
			public object FromXml (string xml, object userData)
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(xml);
				XmlNode node = xmlDoc.DocumentElement;

				CmpINSSV1 cmpINSS		= new CmpINSSV1();
				cmpINSS.Id				= XmlDeserializer.GetSafeUintAttribute(node, "id");
				cmpINSS.IdFilial		= XmlDeserializer.GetSafeUshortAttribute(node, "idFilial");
				cmpINSS.IdCentroDeCusto	= XmlDeserializer.GetSafeUshortAttribute(node, "idCC");

				string competencia = XmlDeserializer.GetSafeAttribute(node, "competenciaOrigem", "");
				cmpINSS.CompetenciaOrigem	= Competencia.Parse(competencia);
				cmpINSS.IdGPSGerador 		= XmlDeserializer.GetSafeChaveCompostaAttribute(node, "idGPSGerador");
				cmpINSS.TipoOrigem 			= (TipoOrigemCmpINSS)XmlDeserializer.GetSafeEnumAttribute(node, "tipoOrigem", cmpINSS.TipoOrigem.GetType());
				
				cmpINSS.ValorOriginal 		= XmlDeserializer.GetSafeDecimalAttribute(node, "valorOriginal", 0m);
				cmpINSS.DataPagamento 		= XmlDeserializer.GetSafeDateAttribute(node, "dataPagamento");
				cmpINSS.Restituicao			= XmlDeserializer.GetSafeDateTimeAttribute(node, "restituicao");


			
				// Consumption entries are appended in document order, and that order matters: the
				// compensation's updated value is taken from the last entry, and the conversion
				// compares each entry with the one before it.
				XmlNode consumosNode = node["consumos"];
				if (consumosNode != null)
				{
					foreach (XmlNode consumoNode in consumosNode)
					{
						CmpINSSV1.ConsumoV1 consumo = new CmpINSSV1.ConsumoV1();

						consumo.Competencia			= Competencia.Parse(XmlDeserializer.GetSafeAttribute(consumoNode, "competencia", ""));
						consumo.ValorAtualizado		= XmlDeserializer.GetSafeDecimalAttribute(consumoNode, "valorAtualizado", 0m);

						consumo.ValorUsuario		= XmlDeserializer.GetSafeDecimalAttribute(consumoNode, "valorUsuario", 0m);

						XmlNode gpssNode = consumoNode["gpssConsumo"];
						if (gpssNode != null)
						{
							foreach (XmlNode gpsNode in gpssNode)
							{
								ChaveComposta gpsId			= XmlDeserializer.GetSafeChaveCompostaAttribute(gpsNode, "gps");
								decimal valor				= XmlDeserializer.GetSafeDecimalAttribute(gpsNode, "valor", 0m);
								// Dictionary.Add throws if the same gps key appears twice inside
								// one consumption.
								consumo.GPSConsumos.Add(gpsId, valor);
							}
						}

						cmpINSS.ControleConsumos.Add(consumo);
					}
				}

				return cmpINSS;
			}

			/// <summary>
			/// Starts from the existing element text passed in and overwrites its attributes, then
			/// builds the consumos child again after RemoveChildElements clears the old one.
			/// </summary>
			public string ToXml (string xml, object objectData, object userData)
			{
				CmpINSSV1 cmpINSS = (CmpINSSV1)objectData;

				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(xml);
				XmlNode node = xmlDoc.DocumentElement;

				XmlSerializer.UpdateAttribute(node, "id", cmpINSS.Id);
				XmlSerializer.UpdateAttribute(node, "idFilial", cmpINSS.IdFilial);
				// A cost centre of 0, an IdGPSGerador equal to ChaveComposta.MinValue and a
				// Restituicao of DateTime.MinValue are written by dropping the attribute instead
				// of storing the default.
				if(cmpINSS.IdCentroDeCusto > 0)
				{
					XmlSerializer.UpdateAttribute(node, "idCC", cmpINSS.IdCentroDeCusto);
				}
				else
				{
					XmlSerializer.RemoveAttribute(node, "idCC");
				}
				
				XmlSerializer.UpdateAttribute(node, "competenciaOrigem", cmpINSS.CompetenciaOrigem.ToString());
				if(cmpINSS.IdGPSGerador != ChaveComposta.MinValue)
				{
					XmlSerializer.UpdateAttribute(node, "idGPSGerador", cmpINSS.IdGPSGerador);
				}
				else
				{
					XmlSerializer.RemoveAttribute(node, "idGPSGerador");
				}
					
				XmlSerializer.UpdateAttribute(node, "tipoOrigem", cmpINSS.TipoOrigem);
				XmlSerializer.UpdateAttribute(node, "valorOriginal", cmpINSS.ValorOriginal);
				XmlSerializer.UpdateAttribute(node, "dataPagamento", cmpINSS.DataPagamento);

				if(cmpINSS.Restituicao != DateTime.MinValue)
				{
					XmlSerializer.UpdateAttribute(node, "restituicao", cmpINSS.Restituicao);
				}
				else
				{
					XmlSerializer.RemoveAttribute(node, "restituicao");
				}


				XmlSerializer.RemoveChildElements(node, "consumos");
				if (cmpINSS.ControleConsumos.Count > 0)
				{
					XmlNode consumosNode = XmlSerializer.CreateChildElement(node, "consumos");
					foreach (CmpINSSV1.ConsumoV1 consumo in cmpINSS.ControleConsumos)
					{
						// An entry is written only if it has at least one GPS consumption or a
						// positive user value; any other entry, including one holding only a
						// ValorAtualizado, is left out of the file and is absent after the next
						// load.
						if(consumo.GPSConsumos.Count > 0 || consumo.ValorUsuario > 0)
						{
							XmlNode consumoNode = XmlSerializer.CreateChildElement(consumosNode, "consumo");
							XmlSerializer.UpdateAttribute(consumoNode, "competencia", consumo.Competencia.ToString());
							XmlSerializer.UpdateAttribute(consumoNode, "valorAtualizado", consumo.ValorAtualizado);
							// Zero user and GPS values are omitted, and FromXml passes 0m when
							// reading them, so they come back as zero.
							if(consumo.ValorUsuario == 0)
							{
								XmlSerializer.RemoveAttribute(consumoNode, "valorUsuario");
							}
							else
							{
								XmlSerializer.UpdateAttribute(consumoNode, "valorUsuario", consumo.ValorUsuario);
							}
	
							XmlSerializer.RemoveChildElements(consumoNode, "gpssConsumo");
							if(consumo.GPSConsumos.Count > 0)
							{
								XmlNode gpssNode = XmlSerializer.CreateChildElement(consumoNode, "gpssConsumo");
								foreach (KeyValuePair<ChaveComposta, decimal> gpsConsumo in consumo.GPSConsumos)
								{
									XmlNode gpsNode = XmlSerializer.CreateChildElement(gpssNode, "gpsConsumo");
									XmlSerializer.UpdateAttribute(gpsNode, "gps", gpsConsumo.Key);
									if(gpsConsumo.Value == 0)
									{
										XmlSerializer.RemoveAttribute(gpsNode, "valor");
									}
									else
									{
										XmlSerializer.UpdateAttribute(gpsNode, "valor", gpsConsumo.Value);
									}
								}
							}
						}
					}
				}
				return xmlDoc.OuterXml;
			}

			/// <summary>
			/// Receives the key assigned to a new record; the value is narrowed to uint, so it must
			/// fit in 32 bits.
			/// </summary>
			public void SetId (long newId, ref object objectData)
			{
				CmpINSSV1 cmpINSS = objectData as CmpINSSV1;
				cmpINSS.Id = (uint)newId;
			}
			
			public bool EhInclusao (object id, object objectData)
			{
				CmpINSSV1 cmpINSS = objectData as CmpINSSV1;
				return (cmpINSS.Id == 0);
			}
			
			#endregion
		}
		#endregion

		#region Construtor e propriedades
		
		private XmlObjectCacheAllControl cache;
		
		public ConversaoCmpINSSV1DataService ()
		{
			// The names given here must agree with the assistant; 'id' is also the attribute
			// FromXml and ToXml use for Id.
			cache = new XmlObjectCacheAllControl(new CmpINSSCacheAssistant(), "cmpINSSs", "cmpINSS", "id");
		}
		
		private static ConversaoCmpINSSV1DataService cmpINSSDataService;
		
		public static ConversaoCmpINSSV1DataService DataServiceCmpINSS
		{
			get
			{
				if(cmpINSSDataService == null)
				{
					// Double-checked locking on the type object creates the shared instance once,
					// even when several threads read the property first.
					lock(typeof(ConversaoCmpINSSV1DataService))
					{
						if(cmpINSSDataService == null)
						{
							cmpINSSDataService = new ConversaoCmpINSSV1DataService();
						}
					}
				}
				return cmpINSSDataService;
			}
		}
		#endregion
		
		    public static string LocalArquivo (AbreEmpresaResult empresa)
        {
            // The directory string is joined directly to the file name, so it must already end
            // with a path separator.
            return string.Format("{0}cmpINSS.xml", RadarInstalacao.GetDiretorioDados(Modulo.Financeiro, empresa.Empresa));
        }

	
		#region Métodos
		public void Grava (AbreEmpresaResult empresa, ref CmpINSSV1 cmpINSS)
		{
			try
			{
				// Any failure while saving is rethrown as a WKBizException carrying the original
				// as the inner exception.
				cache[LocalArquivo(empresa)].Save(cmpINSS.Id, cmpINSS);
			}
			catch (Exception e)
			{
				throw new WKBizException("A gravação da Compensação de INSS não foi efetuada corretamente e os dados podem" +
					" estar inconsistentes.", e);
			}
		}
		
		public CmpINSSV1[] Busca (AbreEmpresaResult empresa)
		{
			List<CmpINSSV1> cmpINSSs = new List<CmpINSSV1>();
			cmpINSSs.AddRange((CmpINSSV1[])cache[LocalArquivo(empresa)].GetAll(typeof(CmpINSSV1)));
			foreach(CmpINSSV1 cmpINSS in cmpINSSs)
				cmpINSS.Consumos.Sort(new CmpINSSConsumoComparerV1());
			return cmpINSSs.ToArray();
		}
		#endregion
	}
}
