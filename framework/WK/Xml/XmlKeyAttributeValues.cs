namespace WK.Xml
{
	/// <summary>The values of a record's key attributes, in the order of XmlKeyAttributeNames.</summary>
	public class XmlKeyAttributeValues
	{
		public XmlKeyAttributeValues(object[] valores)
		{
			Valores = valores;
		}

		public object[] Valores { get; private set; }
	}
}
