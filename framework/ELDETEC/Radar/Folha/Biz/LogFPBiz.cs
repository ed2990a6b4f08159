namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The log texts of the payroll's records, as LogDFBiz writes those of the registers.</summary>
	public static class LogFPBiz
	{
		public static string CriaMensagem(object registro, string prefixo, Modulo modulo)
		{
			return LogDFBiz.CriaMensagem(registro, prefixo, modulo);
		}

		public static MessageDePara CriaMensagemDePara(object inicial, object editado, string prefixo, Modulo modulo)
		{
			return LogDFBiz.CriaMensagemDePara(inicial, editado, prefixo, modulo);
		}
	}
}
