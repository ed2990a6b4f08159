using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Horários de trabalho da empresa em horarios.xml: &lt;horarios&gt; com um
	/// &lt;horario id=".." descricao sistema&gt; por horário.
	/// </summary>
	public class HorarioDataService : RadarBaseDataService
	{
		private class HorarioCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				Horario horario = new Horario();
				horario.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				horario.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				horario.Sistema = XmlDeserializer.GetSafeBoolAttribute(node, "sistema");
				return horario;
			}

			public string ToXml(string xml, object objectData, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				Horario horario = (Horario)objectData;
				XmlSerializer.UpdateAttribute(node, "id", horario.Id);
				XmlSerializer.UpdateAttribute(node, "descricao", horario.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "sistema", horario.Sistema);
				return node.OuterXml;
			}

			public bool EhInclusao(object id, object objectData)
			{
				return ((Horario)objectData).Id == 0;
			}

			public void SetId(long newId, ref object objectData)
			{
				((Horario)objectData).Id = (ushort)newId;
			}
		}

		private static HorarioDataService instance;

		public static HorarioDataService Instance
		{
			get { return instance ?? (instance = new HorarioDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private HorarioDataService()
		{
			cache = new XmlObjectCacheAllControl(new HorarioCacheAssistant(), "horarios", "horario", "id");
		}

		public Horario[] Busca(AbreEmpresaResult empresa)
		{
			return (Horario[])cache[ArquivoEmpresa(empresa, "horarios.xml")].GetAll(typeof(Horario));
		}
	}
}
