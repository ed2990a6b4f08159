using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>What the list of apportionments by cost centre (DocumentoRateioCC) takes: the competências of calculation, the kind of pay sheet, the employees.</summary>
	public class FiltroRelacaoRateioCC
	{
		public Competencia CompetenciaInicial { get; set; } = Competencia.MinValue;

		public Competencia CompetenciaFinal { get; set; } = Competencia.MinValue;

		/// <summary>The kind of pay sheet (Nenhum: all).</summary>
		public TipoFolha TipoFolha { get; set; }

		public bool SomenteSimulados { get; set; }

		/// <summary>The employees (none: all).</summary>
		public uint[] Funcionarios { get; set; } = new uint[0];
	}
}
