namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// One change of a version of the system pay-item table (AlteracoesEvento): the item it
	/// changes (IdPadrao, its id in the system table), the kind of change and a comment. The
	/// subclasses hold the value of each kind.
	/// </summary>
	public class AlteracaoEvento
	{
		public AlteracaoEvento()
		{
		}

		public AlteracaoEvento(ushort idPadrao, TipoAlteracao tipoAlteracao)
		{
			IdPadrao = idPadrao;
			TipoAlteracao = tipoAlteracao;
		}

		public ushort IdPadrao { get; set; }

		public TipoAlteracao TipoAlteracao { get; set; }

		public string Comentario { get; set; }
	}
}
