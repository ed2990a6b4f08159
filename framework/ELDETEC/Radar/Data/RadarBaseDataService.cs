using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Base dos serviços de dados: cada empresa guarda seus registros em arquivos XML na sua pasta.
	/// MarshalByRefObject, para que o RadarRemotoService os publique (remoting) a outros processos.
	/// </summary>
	public abstract class RadarBaseDataService : System.MarshalByRefObject
	{
		/// <summary>
		/// O caminho do arquivo na pasta da empresa.
		/// </summary>
		protected static string ArquivoEmpresa(AbreEmpresaResult empresa, string nomeArquivo)
		{
			if (empresa == null)
				throw new WK.WKException("Nenhuma empresa aberta.");
			return RadarInstalacao.GetDiretorioDados(Modulo.Radar, empresa) + nomeArquivo;
		}

		/// <summary>
		/// Base dos assistentes de cache: abre o XML do elemento e passa aos métodos o nó e o
		/// registro já convertido.
		/// </summary>
		protected abstract class CacheAssistant<T> : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				return Le(Elemento(xml));
			}

			public string ToXml(string xml, object objectData, object userData)
			{
				XmlNode node = Elemento(xml);
				Grava(node, (T)objectData);
				return node.OuterXml;
			}

			public bool EhInclusao(object id, object objectData)
			{
				return EhInclusao((T)objectData);
			}

			public void SetId(long newId, ref object objectData)
			{
				SetId((T)objectData, newId);
			}

			/// <summary>Monta o registro a partir do elemento.</summary>
			protected abstract T Le(XmlNode node);

			/// <summary>Põe os dados do registro no elemento (o atual, vazio na inclusão).</summary>
			protected abstract void Grava(XmlNode node, T registro);

			/// <summary>Verdadeiro quando o registro ainda não foi gravado e precisa de um novo id.</summary>
			protected abstract bool EhInclusao(T registro);

			/// <summary>Recebe o id que o cache deu ao registro incluído.</summary>
			protected abstract void SetId(T registro, long id);

			/// <summary>O id novo de um cadastro de ids ushort; além do limite, o aviso de que ele foi atingido.</summary>
			protected static ushort IdUshort(long id, string cadastros)
			{
				if (id > ushort.MaxValue)
					throw new WK.WKConsistenciaException("O limite de " + cadastros + " foi atingido.");
				return (ushort)id;
			}

			private static XmlNode Elemento(string xml)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				return doc.DocumentElement;
			}
		}

		/// <summary>
		/// Assistente de um registro único (propriedades): um só elemento, de id="1", gravado e
		/// lido pela chave RegistroUnico.
		/// </summary>
		protected abstract class RegistroUnicoCacheAssistant<T> : CacheAssistant<T>
		{
			public const int RegistroUnico = 1;

			protected override bool EhInclusao(T registro)
			{
				return false;
			}

			protected override void SetId(T registro, long id)
			{
				throw new System.InvalidOperationException("O registro único é gravado pela sua chave.");
			}

			protected override void Grava(XmlNode node, T registro)
			{
				XmlSerializer.UpdateAttribute(node, "id", RegistroUnico);
				GravaCampos(node, registro);
			}

			/// <summary>Põe os campos do registro no elemento.</summary>
			protected abstract void GravaCampos(XmlNode node, T registro);
		}

		/// <summary>
		/// Assistente dos cadastros só de id, código e descrição: &lt;elemento id=".." codigo=".." descricao=".."/&gt;.
		/// </summary>
		protected class CodigoDescricaoCacheAssistant<T> : CacheAssistant<T> where T : RegistroCodigoDescricao, new()
		{
			protected override T Le(XmlNode node)
			{
				T registro = new T();
				registro.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				registro.Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
				registro.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				return registro;
			}

			protected override void Grava(XmlNode node, T registro)
			{
				XmlSerializer.UpdateAttribute(node, "id", registro.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", registro.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", registro.Descricao ?? "");
			}

			protected override bool EhInclusao(T registro)
			{
				return registro.Id == 0;
			}

			protected override void SetId(T registro, long id)
			{
				registro.Id = (ushort)id;
			}
		}
	}
}
