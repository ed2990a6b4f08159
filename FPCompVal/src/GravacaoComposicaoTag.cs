using WK.Remoting;
using ELDETEC.Radar.Objetos;

namespace FPCompVal
{
	/// <summary>
	/// What OK hands the editor's save while the sheet is not processed yet: the sheet is only
	/// processed (its taxes and totals), reporting to the progress window, and not saved.
	/// </summary>
	internal class GravacaoComposicaoTag
	{
		public GravacaoComposicaoTag(RemoteEventHandler progresso, Calculo calculo, bool gravar)
		{
			Progresso = progresso;
			Calculo = calculo;
			Gravar = gravar;
		}

		public RemoteEventHandler Progresso { get; private set; }

		public Calculo Calculo { get; private set; }

		public bool Gravar { get; private set; }
	}
}
