namespace WK.Remoting
{
	/// <summary>
	/// The progress of a process that the user may stop (PodeAbortar): Aborta marks it stopped.
	/// ParametrosProgressBar are the progress window's settings; InternalInicializa starts it over
	/// for a company.
	/// </summary>
	public class ProgressEventArgs : RemoteEventArgs
	{
		public bool PodeAbortar { get; set; }

		public bool Abortado { get; private set; }

		public ParametrosProgressBar ParametrosProgressBar { get; set; } = new ParametrosProgressBar();

		/// <summary>The company whose process it is.</summary>
		public string Empresa { get; private set; }

		public void Aborta()
		{
			if (PodeAbortar)
				Abortado = true;
		}

		/// <summary>Starts the progress over, for the process of the company.</summary>
		public void InternalInicializa(string empresa)
		{
			Empresa = empresa;
			Posicao = 0;
			Total = 0;
			Mensagem = string.Empty;
			Finalizado = false;
			Abortado = false;
		}
	}
}
