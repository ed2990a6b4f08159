using System;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The company's register of exams in exames.xml: one &lt;exame id codigo descricao/&gt; each; an
	/// exam with a tipoAtestado is a certificate (Atestado) of that kind.
	/// </summary>
	public class ExameDataService : RadarBaseDataService
	{
		private class ExameCacheAssistant : CacheAssistant<Exame>
		{
			protected override Exame Le(XmlNode node)
			{
				Exame exame = XmlDeserializer.HasAttribute(node, "tipoAtestado")
					? new Atestado { TipoAtestado = XmlDeserializer.GetSafeEnumAttribute(node, "tipoAtestado", TipoAtestadoExame.Periodico) }
					: new Exame();
				exame.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				exame.Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
				exame.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				return exame;
			}

			protected override void Grava(XmlNode node, Exame exame)
			{
				XmlSerializer.UpdateAttribute(node, "id", exame.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", exame.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", exame.Descricao ?? "");
				if (exame is Atestado)
					XmlSerializer.UpdateAttribute(node, "tipoAtestado", ((Atestado)exame).TipoAtestado);
			}

			protected override bool EhInclusao(Exame exame)
			{
				return exame.Id == 0;
			}

			protected override void SetId(Exame exame, long id)
			{
				exame.Id = IdUshort(id, "exames");
			}
		}

		private static readonly XmlObjectCacheAllControl cache = new XmlObjectCacheAllControl(new ExameCacheAssistant(), "exames", "exame", "id");

		public Exame Le(AbreEmpresaResult empresa, ushort id)
		{
			return cache[ArquivoEmpresa(empresa, "exames.xml")].Get(id) as Exame;
		}
	}
}
