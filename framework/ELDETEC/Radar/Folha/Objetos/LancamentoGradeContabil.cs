namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Uma linha da grade contábil: o valor contábil, o registro que classifica (conforme o tipo da
	/// grade: departamento, centro de custo ou empregado; 0: todos), a filial contábil (0: todas),
	/// as contas de débito e crédito e o histórico.
	/// </summary>
	public class LancamentoGradeContabil
	{
		public LancamentoGradeContabil()
		{
			ContaDebito = new ContaLancamentoGradeContabil();
			ContaCredito = new ContaLancamentoGradeContabil();
		}

		public ushort IdValorContabil { get; set; }

		public uint IdClassificar { get; set; }

		public ushort IdFilialContabil { get; set; }

		public ContaLancamentoGradeContabil ContaDebito { get; set; }

		public ContaLancamentoGradeContabil ContaCredito { get; set; }

		public ushort IdHistorico { get; set; }
	}
}
