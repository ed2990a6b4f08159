using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// Relação de FGTS (RFG): of the competência, each employee's FGTS base, rate and deposit, by filial (and by rate when asked), with the totals of each filial and of the company.
	/// </summary>
	public class DocumentoRelacaoFGTS : DocumentoFolhaBase<DocumentoRelacaoFGTS.FiltroRelacaoFGTS>
	{
		/// <summary>What the list takes: the competência, the employees and the options.</summary>
		public class FiltroRelacaoFGTS : System.ICloneable
		{
			public Competencia Competencia { get; set; } = Competencia.MinValue;

			public TipoOrdenacaoFuncionario OrdenacaoFuncionarioTipo { get; set; }

			public bool AgruparAliquotas { get; set; }

			public bool GerarMultiJanelas { get; set; }

			public bool ListarSemQuebraPag { get; set; }

			public bool MultiEmpresa { get; set; }

			public uint[] IdsFuncionarios { get; set; } = new uint[0];

			[XmlIgnore]
			public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];

			public bool ListarDemitidos { get; set; } = true;

			/// <summary>Whether the complementary pay sheets (folhas complementares) of the competência are listed too.</summary>
			public bool ListarFolhaComplementar { get; set; }

			public TipoMotivoComplementar TipoMotivoComplementar { get; set; }

			/// <summary>The complementary calculation listed (its id; 0: every one of the motive).</summary>
			public uint ReferenciaFolhaComplementar { get; set; }

			public bool SomenteSimulados { get; set; }

			/// <summary>Whether the amounts of terminations (GRRF) are set apart.</summary>
			public bool SepararValoresGRRF { get; set; }

			public bool RateioPorCentroDeCusto { get; set; }

			/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
			public object Clone()
			{
				return MemberwiseClone();
			}
		}

		public override string GetFuncao()
		{
			return "RFG";
		}

		protected override string Titulo
		{
			get { return "Relação de FGTS - " + Filtro.Competencia; }
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "Base FGTS", "Alíquota", "Valor" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			return LinhasPorFilial(empresa, Filtro.Competencia, Filtro.ListarFolhaComplementar, Filtro.TipoMotivoComplementar, Filtro.ReferenciaFolhaComplementar,
				Filtro.MultiEmpresa ? null : Filtro.IdsFuncionarios, Filtro.ListarDemitidos, Filtro.SomenteSimulados, Filtro.OrdenacaoFuncionarioTipo,
				Filtro.AgruparAliquotas, Filtro.RateioPorCentroDeCusto, TipoAcumulador.FGTS1);
		}
	}
}
