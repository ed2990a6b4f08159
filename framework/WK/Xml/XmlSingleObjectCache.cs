namespace WK.Xml
{
	/// <summary>What the XML files of one object begin with.</summary>
	public static class XmlSingleObjectCache
	{
		/// <summary>The XML declaration a file without one is given.</summary>
		public const string INICIO_XML = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
	}
}
