 /// <summary>
 /// Gives the base web-service caller fixed answers: one service name and one function name for any
 /// version or state code, and a null node from the static call whatever it is passed.
 /// </summary>
 class CChamaWebService_nfeConsultaCadastro200:CChamaWebService_nfe
    {
        override protected System.Xml.XmlNode  OnChamarStatico( string  sVersaoDados_CabecMsg,  int  iUF_CabecMsg, System.Xml.XmlNode  xmlDadoscMsg)
        {
		 return ((System.Xml.XmlNode )null );
	}
        override protected string  OnGetServiceName(string  sVersaoDados_CabecMsg, ushort  iUF)
        {
		 return "CadConsultaCadastro2";
	}
        override protected string  OnGetFuncao(string  sVersaoDados_CabecMsg, ushort  iUF)
        {
		 return "consultaCadastro2";
	}
    }
    /// <summary>
    /// Size fixes the struct at 8 bytes for interop, though its one field takes 2.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    struct REG_WKDMAPS
    {
        private System.Int16 hss;
    }
    /// <summary>
    /// Size reserves 12632 bytes when marshalled, far beyond the single 8-byte field.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12632)]
    struct CConexaoNavegantes
    {
        private System.Int64 hjd;
    }
    /// <summary>
    /// Like the first struct, 8 bytes in total around a 2-byte field.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    struct _REG_WKDMAHMSUTCPS
    {
        private System.Int16 hzn;
    }
