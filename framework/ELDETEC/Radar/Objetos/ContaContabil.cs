namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Uma conta do plano de contas da empresa. Só as analíticas recebem lançamentos.
	/// </summary>
	public class ContaContabil
	{
		public uint Id { get; set; }

		public string Classificacao { get; set; }

		public string Nome { get; set; }

		public bool Analitica { get; set; }

		public override string ToString()
		{
			return Classificacao + " - " + Nome;
		}
	}
}
