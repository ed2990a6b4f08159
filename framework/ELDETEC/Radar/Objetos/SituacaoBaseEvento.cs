namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A situation that makes up the base of a time-keeping pay item. EhPadrao: IdSituacao is the
	/// id of a standard situation (a company situation's IdPadrao), else of a company situation.
	/// </summary>
	public class SituacaoBaseEvento
	{
		public SituacaoBaseEvento()
		{
		}

		public SituacaoBaseEvento(SituacaoBaseEvento outra)
		{
			IdSituacao = outra.IdSituacao;
			EhPadrao = outra.EhPadrao;
			Operacao = outra.Operacao;
		}

		public ushort IdSituacao { get; set; }

		public bool EhPadrao { get; set; }

		public TipoOperacao Operacao { get; set; }

		/// <summary>Two bases are equal when they take the same situation the same way.</summary>
		public override bool Equals(object obj)
		{
			SituacaoBaseEvento outra = obj as SituacaoBaseEvento;
			return outra != null && outra.IdSituacao == IdSituacao && outra.EhPadrao == EhPadrao && outra.Operacao == Operacao;
		}

		public override int GetHashCode()
		{
			return IdSituacao;
		}
	}
}
