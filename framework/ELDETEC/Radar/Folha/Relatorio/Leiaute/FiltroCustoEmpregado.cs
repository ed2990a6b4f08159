using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// What the Relação de Custo do Empregado (DocumentoCustoEmpregado) takes: the calculation, the employees,
	/// the rubricas listed (proventos, descontos; only those of the groups when asked), what the cost subtracts
	/// (descontos the company keeps; with ConsiderarDeducoes also the INSS and IRRF withheld), the employer's
	/// charges (hidden lines or not), the month's provisions, the grouping and order.
	/// </summary>
	public class FiltroCustoEmpregado : System.ICloneable
	{
		public uint[] Funcionarios { get; set; } = new uint[0];

		public TipoFolha TipoFolha { get; set; }

		public Competencia CompetenciaCalculo { get; set; } = Competencia.MinValue;

		/// <summary>A complementary calculation's reference competência (none: all).</summary>
		public Competencia Referencia { get; set; } = Competencia.MinValue;

		public TipoMotivoComplementar TipoMotivoComplementar { get; set; }

		/// <summary>The rubricas summed over the employees (not one list per employee).</summary>
		public bool AgruparEventos { get; set; }

		public bool AgruparDepartamentos { get; set; }

		public bool AgruparCentrosCusto { get; set; }

		public bool ListarRateioCentroCusto { get; set; }

		public bool IncluirProventos { get; set; } = true;

		public bool IncluirDescontos { get; set; }

		public bool ConsiderarDescontos { get; set; }

		public bool ConsiderarDeducoes { get; set; }

		public TipoOrdenacaoEvento TipoOrdenacaoEventos { get; set; }

		public bool GerarMultiJanelas { get; set; }

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

		public bool SomenteSimulados { get; set; }

		[XmlIgnore]
		public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];

		/// <summary>The provento rubricas of the groups (their ids).</summary>
		public ushort[] GruposProventos { get; set; } = new ushort[0];

		public ushort[] GruposDescontos { get; set; } = new ushort[0];

		/// <summary>Only the rubricas of the groups are listed and summed.</summary>
		public bool SomenteGruposDeRubricas { get; set; }

		public bool OcultarEncargos { get; set; }

		public bool ListarProvisao { get; set; }

		/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
