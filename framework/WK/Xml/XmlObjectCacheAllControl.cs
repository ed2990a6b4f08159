using System;
using System.Collections.Generic;
using System.IO;

namespace WK.Xml
{
	/// <summary>
	/// Mantém cada arquivo inteiro em memória e o relê quando ele muda no disco.
	/// </summary>
	public class XmlObjectCacheAllControl : XmlObjectCacheControl
	{
		private readonly Dictionary<string, XmlObjectCacheFile> arquivos = new Dictionary<string, XmlObjectCacheFile>(StringComparer.OrdinalIgnoreCase);

		public XmlObjectCacheAllControl(IXmlCacheAssistant assistant, string rootName, string elementName, string keyAttributeName)
			: base(assistant, rootName, elementName, keyAttributeName)
		{
		}

		public XmlObjectCacheAllControl(IXmlCacheAssistant assistant, string rootName, string elementName, XmlKeyAttributeNames keyAttributeNames)
			: base(assistant, rootName, elementName, keyAttributeNames)
		{
		}

		public override XmlObjectCacheFile this[string arquivo]
		{
			get
			{
				string caminho = Path.GetFullPath(arquivo);
				lock (arquivos)
				{
					XmlObjectCacheFile file;
					if (!arquivos.TryGetValue(caminho, out file))
					{
						file = new XmlObjectCacheFile(this, caminho);
						arquivos.Add(caminho, file);
					}
					return file;
				}
			}
		}

		/// <summary>Forgets the file, so the next access reads it again.</summary>
		public void Remove(string arquivo)
		{
			lock (arquivos)
				arquivos.Remove(Path.GetFullPath(arquivo));
		}
	}
}
