using ELDETEC.Radar.Objetos;
using WK.Remoting;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>What a calculation runs on: the calculation, its options and where it reports its progress.</summary>
	public class ParametrosCalculo
	{
		public ParametrosCalculo(Calculo calculo, uint[] funcionarios, RemoteEventHandler progresso)
		{
			Calculo = calculo;
			Funcionarios = funcionarios ?? calculo.GetFuncionarios();
			Progresso = progresso;
			ProgressEventArgs = new ProgressEventArgs { PodeAbortar = true };
		}

		public Calculo Calculo { get; private set; }

		public uint[] Funcionarios { get; private set; }

		public RemoteEventHandler Progresso { get; private set; }

		public ProgressEventArgs ProgressEventArgs { get; private set; }

		/// <summary>Keep the values the user changed in Conferência Individual.</summary>
		public bool ManterValoresAlterados { get; set; }

		public bool CalculoAnteriorTemValoresAlterados { get; set; }
	}
}
