using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>What the report of averages (DocumentoMedias) takes: the calculations, employees and kind of pay sheet.</summary>
	public class MediaFiltroRel
	{
		public TipoFolha TipoFolhaSelecionada { get; set; }

		public Competencia CompetenciaCalculo { get; set; } = Competencia.MinValue;

		/// <summary>The employees (all of the calculations when empty).</summary>
		public uint[] Funcionarios { get; set; } = new uint[0];

		public uint[] IdCalculos { get; set; } = new uint[0];
	}
}
