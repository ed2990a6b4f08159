namespace ELDETEC.Radar
{
	/// <summary>One value of an enum with its name and description (WK.EnumHelper.GetDetalhes).</summary>
	public class EnumDetalhes
	{
		public EnumDetalhes(object value, string nome, string descricao)
		{
			Value = value;
			Nome = nome;
			Descricao = descricao;
		}

		public object Value { get; private set; }

		public string Nome { get; private set; }

		public string Descricao { get; private set; }
	}
}
