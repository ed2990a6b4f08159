/*
 * Stores per-user SOC parameters for a company in parametrosSOC.xml through a cache held by a
 * lazily created single instance. A nested assistant maps each <parametros> node to a
 * ParametrosSOC object and back. Busca returns all entries, and Grava saves one, with Id 0 marking
 * a new entry.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Parâmetros dos usuários do SOC da empresa em parametrosSOC.xml: &lt;parametrosSOC&gt; com um
	/// &lt;parametros id codigo descricao codigoEmpresaPrincipal codigoEmpresa codigoResponsavel
	/// codigoUsuario usuario senha&gt; por usuário.
	/// </summary>
	public class ParametrosSOCDataService : RadarBaseDataService
	{
		private class ParametrosSOCCacheAssistant : CacheAssistant<ParametrosSOC>
		{
			protected override ParametrosSOC Le(XmlNode node)
			{
				ParametrosSOC parametros = new ParametrosSOC();
				// Both Id and Codigo are read as ushort values.
				parametros.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				parametros.Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
				parametros.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				parametros.CodigoEmpresaPrincipal = XmlDeserializer.GetSafeAttribute(node, "codigoEmpresaPrincipal", "");
				parametros.CodigoEmpresa = XmlDeserializer.GetSafeAttribute(node, "codigoEmpresa", "");
				parametros.CodigoResponsavel = XmlDeserializer.GetSafeAttribute(node, "codigoResponsavel", "");
				parametros.CodigoUsuario = XmlDeserializer.GetSafeAttribute(node, "codigoUsuario", "");
				parametros.Usuario = XmlDeserializer.GetSafeAttribute(node, "usuario", "");
				parametros.Senha = XmlDeserializer.GetSafeAttribute(node, "senha", "");
				return parametros;
			}

			protected override void Grava(XmlNode node, ParametrosSOC parametros)
			{
				XmlSerializer.UpdateAttribute(node, "id", parametros.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", parametros.Codigo);
				// Null strings are written as "", so on the next read they come back as empty
				// strings rather than null.
				XmlSerializer.UpdateAttribute(node, "descricao", parametros.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "codigoEmpresaPrincipal", parametros.CodigoEmpresaPrincipal ?? "");
				XmlSerializer.UpdateAttribute(node, "codigoEmpresa", parametros.CodigoEmpresa ?? "");
				XmlSerializer.UpdateAttribute(node, "codigoResponsavel", parametros.CodigoResponsavel ?? "");
				XmlSerializer.UpdateAttribute(node, "codigoUsuario", parametros.CodigoUsuario ?? "");
				XmlSerializer.UpdateAttribute(node, "usuario", parametros.Usuario ?? "");
				XmlSerializer.UpdateAttribute(node, "senha", parametros.Senha ?? "");
			}

			protected override bool EhInclusao(ParametrosSOC parametros)
			{
				// Id 0 marks new parameters, as described on Grava below.
				return parametros.Id == 0;
			}

			protected override void SetId(ParametrosSOC parametros, long id)
			{
				// Id is a ushort, so the long id supplied by the cache goes through IdUshort
				// rather than a plain cast.
				parametros.Id = IdUshort(id, "parâmetros SOC");
			}
		}

		private static ParametrosSOCDataService instance;

		public static ParametrosSOCDataService Instance
		{
			get { return instance ?? (instance = new ParametrosSOCDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ParametrosSOCDataService()
		{
			// Root element "parametrosSOC", one "parametros" element per user, keyed by "id".
			cache = new XmlObjectCacheAllControl(new ParametrosSOCCacheAssistant(), "parametrosSOC", "parametros", "id");
		}

		public ParametrosSOC[] Busca(AbreEmpresaResult empresa)
		{
			// The file path is built inline here rather than through a helper, so any rename of
			// the file must be made both here and in Grava.
			return (ParametrosSOC[])cache[ArquivoEmpresa(empresa, "parametrosSOC.xml")].GetAll(typeof(ParametrosSOC));
		}

		/// <summary>Parâmetros novos (Id 0) recebem o próximo id livre.</summary>
		public void Grava(AbreEmpresaResult empresa, ref ParametrosSOC parametros)
		{
			// The method never reassigns parametros, so after the call the caller's variable still
			// refers to the same object.
			cache[ArquivoEmpresa(empresa, "parametrosSOC.xml")].Save(parametros.Id, parametros);
		}
	}
}
