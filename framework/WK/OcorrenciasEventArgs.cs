using System;

namespace WK
{
	/// <summary>The occurrences that a process gathered, to be shown to the user.</summary>
	public class OcorrenciasEventArgs : EventArgs
	{
		public OcorrenciasEventArgs(OcorrenciaCollection ocorrencias)
		{
			Ocorrencias = ocorrencias;
		}

		public OcorrenciaCollection Ocorrencias { get; private set; }
	}
}
