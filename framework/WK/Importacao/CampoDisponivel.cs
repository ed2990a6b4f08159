namespace WK.Importacao
{
	/// <summary>
	/// Um campo de um layout de importação/exportação, identificado pelo código.
	/// </summary>
	public class CampoDisponivel
	{
		public CampoDisponivel(ushort codigo, string descricao)
		{
			Codigo = codigo;
			Descricao = descricao;
		}

		public ushort Codigo { get; private set; }

		public string Descricao { get; private set; }

		public override string ToString()
		{
			return string.Format("{0} - {1}", Codigo, Descricao);
		}
	}
}
