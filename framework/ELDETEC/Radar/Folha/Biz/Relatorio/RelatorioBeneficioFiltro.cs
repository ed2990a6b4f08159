using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The filter of the meal and food voucher reports: the months (from, to), the kind of voucher (Padrao:
	/// both), the employees and their order. Competencia is the month being reported, from the first to
	/// the last (ProximaCompetencia).
	/// </summary>
	public class RelatorioBeneficioFiltro
	{
		[XmlIgnore]
		public Competencia CompetenciaPeriodoInicial { get; set; } = Competencia.MinValue;

		[XmlIgnore]
		public Competencia CompetenciaPeriodoFinal { get; set; } = Competencia.MinValue;

		/// <summary>The month being reported (MinValue: none yet).</summary>
		[XmlIgnore]
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public TipoBeneficio TipoBeneficio { get; set; }

		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

		/// <summary>The next month to report: the first of the range when none is, else the one after.</summary>
		public void ProximaCompetencia()
		{
			Competencia = Competencia == Competencia.MinValue ? CompetenciaPeriodoInicial : Competencia.Adiciona(1);
		}
	}
}
