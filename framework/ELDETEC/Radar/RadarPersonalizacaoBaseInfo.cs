namespace ELDETEC.Radar
{
	/// <summary>
	/// The customization of a company: the &lt;personalizacao&gt; element of its empresa.xml.
	/// </summary>
	public class RadarPersonalizacaoBaseInfo
	{
		/// <summary>Changes of users' permissions may be copied to every registered company.</summary>
		public bool CopiaEscritorio { get; set; }

		/// <summary>The client's code, which switches on the features made for that client (0: none).</summary>
		public int CodigoCliente { get; set; }

		/// <summary>The client's number in WK's register of clients (0: none).</summary>
		public uint CodigoClienteWKBanco { get; set; }

		/// <summary>The version of the system that the company's data is kept in.</summary>
		public int VersaoSistema { get; set; }

		/// <summary>The company imports occupational health and safety (SST) data from outside (importacaoSST).</summary>
		public bool TemImportacaoSST { get; set; }
	}
}
