using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The filter of the health plans' list (BPS): the month, the employees and their order.</summary>
	public class RelatorioBeneficioPlanoSaudeFiltro
	{
		[XmlIgnore]
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

		/// <summary>The dependants listed under each holder.</summary>
		public bool ListarDependentes { get; set; } = true;
	}
}
