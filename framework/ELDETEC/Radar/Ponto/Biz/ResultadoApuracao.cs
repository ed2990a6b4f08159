using System;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>What an apuração gave: the employees' results, or the exception that stopped it.</summary>
	public class ResultadoApuracao
	{
		public FuncionariosApuradosList FuncionariosApurados { get; set; }

		public Exception ApuracaoException { get; set; }

		/// <summary>Whether stored days after the period of the apuração exist for its employees.</summary>
		public bool TemApuracoesPosteriores { get; set; }
	}
}
