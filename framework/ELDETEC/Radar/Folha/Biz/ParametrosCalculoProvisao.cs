using ELDETEC.Radar.Folha.Objetos;
using WK.Remoting;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>What a calculation of provisions runs on: the calculation, its options, the charges' rates and where it reports its progress.</summary>
	public class ParametrosCalculoProvisao
	{
		public ParametrosCalculoProvisao(CalculoProvisao calculo, RemoteEventHandler progresso)
		{
			Calculo = calculo;
			Progresso = progresso;
			ProgressEventArgs = new ProgressEventArgs { PodeAbortar = true };
		}

		public CalculoProvisao Calculo { get; private set; }

		public RemoteEventHandler Progresso { get; private set; }

		public ProgressEventArgs ProgressEventArgs { get; private set; }

		/// <summary>Keep the provisions the previous calculation had changed by hand.</summary>
		public bool ManterValoresAlterados { get; set; }

		/// <summary>The employer's INSS on the provisions (20%, Lei 8.212 art. 22 I), in percent.</summary>
		public decimal AliquotaINSS { get; set; } = 20m;

		/// <summary>The FGTS on the provisions, in percent.</summary>
		public decimal AliquotaFGTS { get; set; } = 8m;
	}
}
