using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>What the change map (DocumentoMapaTroco) takes; the issues of its last run stay in it (BuscaOcorrencias).</summary>
	public class MapaTrocoFiltro : System.ICloneable
	{
		private readonly OcorrenciaCollection ocorrencias = new OcorrenciaCollection();

		/// <summary>The competência of calculation.</summary>
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public TipoFolha TipoFolha { get; set; }

		public TipoMotivoComplementar TipoMotivoComplementar { get; set; }

		/// <summary>Only the complementary sheets that refer to this calculation (0: any).</summary>
		public uint IdCalculoReferencia { get; set; }

		/// <summary>Only the employees paid in this form of payment (0: all).</summary>
		public ushort IdFormaPagamento { get; set; }

		public TipoCedulasMoedas TipoCedulasMoedas { get; set; }

		public uint[] IdsFuncs { get; set; } = new uint[0];

		public bool MultEmpressa { get; set; }

		[XmlIgnore]
		public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];

		/// <summary>The issues of the last map made with this filter (a líquido the notes and coins chosen cannot make up).</summary>
		public OcorrenciaCollection BuscaOcorrencias()
		{
			return ocorrencias;
		}

		/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
