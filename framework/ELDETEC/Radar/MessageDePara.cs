namespace ELDETEC.Radar
{
	/// <summary>
	/// Os textos "de" e "para" de uma alteração registrada no log: só os campos que mudaram.
	/// </summary>
	public class MessageDePara
	{
		public MessageDePara(string de, string para, bool alterado)
		{
			De = de;
			Para = para;
			this.alterado = alterado;
		}

		private readonly bool alterado;

		public string De { get; private set; }

		public string Para { get; private set; }

		public bool RegistroFoiAlterado()
		{
			return alterado;
		}
	}
}
