namespace FPContab
{
	using WK;
	using WK.Remoting;
	using ELDETEC.Radar;
	using ELDETEC.Radar.Folha;
	using ELDETEC.Radar.Folha.Objetos;
	using ELDETEC.Radar.Folha.Biz;

	/// <summary>
	/// Dados necessarios para a realizacao da contabilizacao.
	/// </summary>
	public class GravacaoContabilizacaoTag
	{
		private RemoteEventHandler remoteEventHandler;
		/// <summary>
		/// Chains to the one-argument constructor, so the null check on the handler applies here
		/// too.
		/// </summary>
		public GravacaoContabilizacaoTag(RemoteEventHandler remoteEventHandler, bool efetuarIntegracao)
			: this(remoteEventHandler)
		{
			this.EfetuarIntegracao = efetuarIntegracao;
		}

		public GravacaoContabilizacaoTag(RemoteEventHandler remoteEventHandler)
		{
			// The handler can never be null after construction, and the property below has no
			// setter.
			if (remoteEventHandler == null)
			{
				throw new System.ArgumentNullException("remoteEventHandler");
			}

			this.remoteEventHandler = remoteEventHandler;
		}

		/// <summary>
		/// Resultado da contabilizacao.
		/// </summary>
		public ResultadoContabilizacao Resultado { get; set; }

		/// <summary>
		/// Manipulador de eventos para callback.
		/// </summary>
		public RemoteEventHandler RemoteEventHandler
		{
			get
			{
				return remoteEventHandler;
			}
		}

		/// <summary>
		/// Se a contabilizacao deve efetuar integracao.
		/// </summary>
		public bool EfetuarIntegracao { get; set; }

		/// <summary>
		/// Contabilizacao a ser alterada.
		/// </summary>
		public Contabilizacao Contabilizacao { get; set; }
	} // class GravacaoContabilizacaoTag
} // namespace FPContab
