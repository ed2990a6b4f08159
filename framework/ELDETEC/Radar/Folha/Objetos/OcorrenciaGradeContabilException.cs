using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Uma inconsistência de um lançamento da grade contábil, com o que o lançamento mostra.
	/// </summary>
	public class OcorrenciaGradeContabilException : OcorrenciaException
	{
		public OcorrenciaGradeContabilException(string message, string valorContabil, string debito, string credito, string historico)
			: base(message)
		{
			ValorContabil = valorContabil;
			Debito = debito;
			Credito = credito;
			Historico = historico;
		}

		public string ValorContabil { get; private set; }

		public string Debito { get; private set; }

		public string Credito { get; private set; }

		public string Historico { get; private set; }
	}
}
