using System;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;
using WK.Remoting;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>What an apuração (ApuracaoBiz.FazApuracao) works on: the calculation, the days and its options.</summary>
	public class ParametrosApuracao
	{
		public ParametrosApuracao(Calculo calculo, RemoteEventHandler remoteEventHandler)
		{
			if (calculo == null)
				throw new ArgumentNullException("calculo");
			Calculo = calculo;
			RemoteEventHandler = remoteEventHandler;
			ProgressEventArgs = new ProgressEventArgs { PodeAbortar = true };
		}

		public Calculo Calculo { get; private set; }

		/// <summary>Where the apuração reports its progress.</summary>
		public RemoteEventHandler RemoteEventHandler { get; private set; }

		/// <summary>The progress the apuração reports; aborted (the progress window's Abortar), it stops.</summary>
		public ProgressEventArgs ProgressEventArgs { get; private set; }

		public DateTime InicioPeriodoApuracao { get; set; }

		public DateTime FimPeriodoApuracao { get; set; }

		/// <summary>The stored apuração that the user changed, whose values may be kept.</summary>
		public FuncionariosApuradosList ApuracaoAlterada { get; set; }

		public bool PreAssinalarMarcacoes { get; set; }

		public bool GerarMarcacoesOcorrencias { get; set; }

		public bool ManterValoresApuracaoAnterior { get; set; }

		public bool EhApuracaoMensal { get; set; }
	}
}
