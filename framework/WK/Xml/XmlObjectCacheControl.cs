namespace WK.Xml
{
	/// <summary>
	/// Guarda registros em arquivos XML: um elemento raiz com um elemento por registro, identificado
	/// pelo atributo chave. O indexador dá acesso a um arquivo pelo caminho.
	/// </summary>
	public abstract class XmlObjectCacheControl
	{
		protected XmlObjectCacheControl(IXmlCacheAssistant assistant, string rootName, string elementName, string keyAttributeName)
		{
			Assistant = assistant;
			RootName = rootName;
			ElementName = elementName;
			KeyAttributeName = keyAttributeName;
			KeyAttributeNames = new XmlKeyAttributeNames(keyAttributeName);
		}

		protected XmlObjectCacheControl(IXmlCacheAssistant assistant, string rootName, string elementName, XmlKeyAttributeNames keyAttributeNames)
			: this(assistant, rootName, elementName, keyAttributeNames.Nomes[0])
		{
			KeyAttributeNames = keyAttributeNames;
		}

		public IXmlCacheAssistant Assistant { get; private set; }

		public string RootName { get; private set; }

		public string ElementName { get; private set; }

		/// <summary>The first key attribute: the one that a new record's id is given in.</summary>
		public string KeyAttributeName { get; private set; }

		public XmlKeyAttributeNames KeyAttributeNames { get; private set; }

		public abstract XmlObjectCacheFile this[string arquivo] { get; }
	}
}
