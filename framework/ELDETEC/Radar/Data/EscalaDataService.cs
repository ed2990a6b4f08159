using System.Globalization;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Escalas de trabalho da empresa em escalas.xml: &lt;escalas&gt; com uma &lt;escala id=".."&gt; por
	/// escala (horasDia; diasAvo e diasAvoParcial: dias de férias por avo).
	/// </summary>
	public class EscalaDataService : RadarBaseDataService
	{
		private class EscalaCacheAssistant : CacheAssistant<Escala>
		{
			protected override Escala Le(XmlNode node)
			{
				Escala escala = new Escala();
				escala.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				escala.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				if (XmlDeserializer.HasAttribute(node, "horasDia"))
					escala.HorasDia = decimal.Parse(XmlDeserializer.GetAttribute(node, "horasDia"), CultureInfo.InvariantCulture);
				if (XmlDeserializer.HasAttribute(node, "diasAvo"))
					escala.DiasAvo = decimal.Parse(XmlDeserializer.GetAttribute(node, "diasAvo"), CultureInfo.InvariantCulture);
				if (XmlDeserializer.HasAttribute(node, "diasAvoParcial"))
					escala.DiasAvoRegimeParcial = decimal.Parse(XmlDeserializer.GetAttribute(node, "diasAvoParcial"), CultureInfo.InvariantCulture);
				return escala;
			}

			protected override void Grava(XmlNode node, Escala escala)
			{
				XmlSerializer.UpdateAttribute(node, "id", escala.Id);
				XmlSerializer.UpdateAttribute(node, "descricao", escala.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "horasDia", escala.HorasDia);
				XmlSerializer.UpdateAttribute(node, "diasAvo", escala.DiasAvo);
				XmlSerializer.UpdateAttribute(node, "diasAvoParcial", escala.DiasAvoRegimeParcial);
			}

			protected override bool EhInclusao(Escala escala)
			{
				return escala.Id == 0;
			}

			protected override void SetId(Escala escala, long id)
			{
				escala.Id = (ushort)id;
			}
		}

		private static EscalaDataService instance;

		public static EscalaDataService Instance
		{
			get { return instance ?? (instance = new EscalaDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private EscalaDataService()
		{
			cache = new XmlObjectCacheAllControl(new EscalaCacheAssistant(), "escalas", "escala", "id");
		}

		public Escala[] Busca(AbreEmpresaResult empresa)
		{
			return (Escala[])cache[ArquivoEmpresa(empresa, "escalas.xml")].GetAll(typeof(Escala));
		}
	}
}
