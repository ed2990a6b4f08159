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
		private class HorarioCacheAssistant : CacheAssistant<Horario>
		{
			protected override Horario Le(XmlNode node)
			{
				Horario horario = new Horario();
				horario.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				horario.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				horario.Sistema = XmlDeserializer.GetSafeBoolAttribute(node, "sistema");
				return horario;
			}

			protected override void Grava(XmlNode node, Horario horario)
			{
				XmlSerializer.UpdateAttribute(node, "id", horario.Id);
				XmlSerializer.UpdateAttribute(node, "descricao", horario.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "sistema", horario.Sistema);
			}

			protected override bool EhInclusao(Horario horario)
			{
				return horario.Id == 0;
			}

			protected override void SetId(Horario horario, long id)
			{
				horario.Id = (ushort)id;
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
