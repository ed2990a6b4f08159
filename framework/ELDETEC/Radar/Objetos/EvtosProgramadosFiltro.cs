using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// O que EvtosProgramadosBiz.Busca devolve: critérios não informados (0, MinValue, Nenhum) não
	/// restringem; Chaves, quando dadas, limitam aos grupos com essas chaves.
	/// </summary>
	public class EvtosProgramadosFiltro
	{
		public EvtosProgramadosFiltro()
		{
			CompetenciaInicial = Competencia.MinValue;
			CompetenciaFinal = Competencia.MinValue;
			Referencia = Competencia.MinValue;
			TratarRedundancia = true;
		}

		public EvtosProgramadosFiltro(List<ChaveComposta> chaves)
			: this()
		{
			Chaves = chaves;
		}

		public List<ChaveComposta> Chaves { get; set; }

		public uint IdFuncionario { get; set; }

		public ushort IdEvento { get; set; }

		/// <summary>O início do período: só grupos que terminam nele ou depois.</summary>
		public Competencia CompetenciaInicial { get; set; }

		/// <summary>O fim do período: só grupos que começam nele ou antes.</summary>
		public Competencia CompetenciaFinal { get; set; }

		public TipoFolha TipoFolha { get; set; }

		public Competencia Referencia { get; set; }

		/// <summary>Pedido de quem calcula; a busca devolve sempre os lançamentos como gravados.</summary>
		public bool TratarRedundancia { get; set; }

		/// <summary>A folha complementar entra mesmo quando TipoFolha pede outra.</summary>
		public bool IncluirComplementares { get; set; }

		public bool IncluirFuncionariosInativos { get; set; }
	}
}
