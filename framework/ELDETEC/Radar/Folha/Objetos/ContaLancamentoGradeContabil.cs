namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A conta (débito ou crédito) de um lançamento da grade contábil: o Id da conta do plano.
	/// </summary>
	public class ContaLancamentoGradeContabil
	{
		public uint Id { get; set; }
	}
}
