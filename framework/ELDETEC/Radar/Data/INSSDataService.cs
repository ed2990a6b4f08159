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
	public class INSSDataService : RadarBaseDataService
	{
		private class INSSCacheAssistant : CacheAssistant<INSS>
		{
			protected override INSS Le(XmlNode node)
			{
				return new INSS
				{
					Vigencia = XmlDeserializer.GetSafeDateTimeAttribute(node, "vigencia"),
					SalarioMinimo = XmlDeserializer.GetSafeDecimalAttribute(node, "salarioMinimo", 0)
				};
			}

			protected override void Grava(XmlNode node, INSS inss)
			{
				XmlSerializer.UpdateAttribute(node, "vigencia", inss.Vigencia);
				XmlSerializer.UpdateAttribute(node, "salarioMinimo", inss.SalarioMinimo);
			}

			// The key is the date the table comes in force.
			protected override bool EhInclusao(INSS inss)
			{
				return false;
			}

			protected override void SetId(INSS inss, long id)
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
