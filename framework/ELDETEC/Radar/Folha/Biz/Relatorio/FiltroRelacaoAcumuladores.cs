using System;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// What the relation of the company's accumulators (DocumentoRelacaoAcumuladores) takes: the competences
	/// of the calculations (MinValue: open), the kind of pay sheet (Nenhum: all), the accumulators and
	/// employees (none: all).
	/// </summary>
	public class FiltroRelacaoAcumuladores : ICloneable
	{
		public Competencia CompetenciaInicial { get; set; } = Competencia.MinValue;

		public Competencia CompetenciaFinal { get; set; } = Competencia.MinValue;

		public TipoFolha TipoFolha { get; set; }

		public ushort[] IdsAcumuladores { get; set; } = new ushort[0];

		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
