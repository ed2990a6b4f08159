using System.Xml;
using System.Xml.Linq;

namespace WK.Extensions
{
	/// <summary>Extensions of XML elements.</summary>
	public static class XmlElementExtensions
	{
		/// <summary>The element (and what it holds) as an XElement.</summary>
		public static XElement ToXElement(this XmlElement elemento)
		{
			using (XmlNodeReader leitor = new XmlNodeReader(elemento))
			{
				return XElement.Load(leitor);
			}
		}
	}
}
