using System;
using System.IO;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The INSS tables, the same for every company, in inss.xml beside the companies: one
	/// &lt;inss vigencia="yyyy-MM-dd..." salarioMinimo=".."/&gt; per table.
	/// </summary>
	public class INSSDataService
	{
		private class INSSCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				return new INSS
				{
					Vigencia = XmlDeserializer.GetSafeDateTimeAttribute(doc.DocumentElement, "vigencia"),
					SalarioMinimo = XmlDeserializer.GetSafeDecimalAttribute(doc.DocumentElement, "salarioMinimo", 0)
				};
			}

			public string ToXml(string xml, object objectData, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				INSS inss = (INSS)objectData;
				XmlSerializer.UpdateAttribute(doc.DocumentElement, "vigencia", inss.Vigencia);
				XmlSerializer.UpdateAttribute(doc.DocumentElement, "salarioMinimo", inss.SalarioMinimo);
				return doc.DocumentElement.OuterXml;
			}

			// The key is the date the table comes in force.
			public bool EhInclusao(object id, object objectData)
			{
				return false;
			}

			public void SetId(long newId, ref object objectData)
			{
				throw new InvalidOperationException("A tabela do INSS é gravada pela sua vigência.");
			}
		}

		private static INSSDataService instance;

		public static INSSDataService Instance
		{
			get { return instance ?? (instance = new INSSDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private INSSDataService()
		{
			cache = new XmlObjectCacheAllControl(new INSSCacheAssistant(), "tabelasINSS", "inss", "vigencia");
		}

		public INSS[] Busca()
		{
			return (INSS[])cache[Path.Combine(RadarInstalacao.DiretorioDados, "inss.xml")].GetAll(typeof(INSS));
		}
	}
}
