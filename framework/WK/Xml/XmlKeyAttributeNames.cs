namespace WK.Xml
{
	/// <summary>The attributes that together identify a record of an XML cache file.</summary>
	public class XmlKeyAttributeNames
	{
		public XmlKeyAttributeNames(params string[] nomes)
		{
			Nomes = nomes;
		}

		public string[] Nomes { get; private set; }
	}
}
