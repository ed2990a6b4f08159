using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The IRRF withheld that a DARF or the IRRF list takes: the payments between DataInicial and
	/// DataFinal, of the kinds of payroll and of the kinds of pay chosen.
	/// </summary>
	[Serializable]
	public class FiltroIRRF
	{
		public DateTime DataInicial { get; set; } = DateTime.MinValue;

		public DateTime DataFinal { get; set; } = DateTime.MinValue;

		/// <summary>The kind of payroll (Nenhum: all).</summary>
		public TipoFolha TipoFolha { get; set; }

		/// <summary>The kinds of payroll chosen (null or empty: TipoFolha alone).</summary>
		public List<TipoFolha> TiposFolha { get; set; } = new List<TipoFolha>();

		public List<TipoAcumulador> Totalizadores { get; set; } = new List<TipoAcumulador>();

		public bool ListarRateioCC { get; set; }

		public bool SomenteSimulados { get; set; }

		public TipoFiltroAcumulador TipoFiltro { get; set; }

		public bool EmitirTerceiros { get; set; }

		/// <summary>The third parties whose IRRF the DARF also collects (EmitirTerceiros).</summary>
		[System.Xml.Serialization.XmlIgnore]
		public List<Terceiro> Terceiros { get; set; } = new List<Terceiro>();

		public uint[] IdsTerceiros
		{
			get { return Terceiros != null ? Terceiros.Select(t => t.Id).ToArray() : new uint[0]; }
			set { }
		}

		public bool UnificarEmpregados { get; set; }

		public bool ListarRelacaoIRRF { get; set; }

		/// <summary>Whether the payroll kind is one the filter takes.</summary>
		/// <summary>The DARF's payment and issue dates, bar code and remarks, when the filter issues DARF (the grouped reports').</summary>
		public DateTime DataPagamento { get; set; } = DateTime.MinValue;

		public DateTime DataEmissao { get; set; } = DateTime.MinValue;

		public bool EmitirDARFCodBarras { get; set; }

		public string Observacao { get; set; } = string.Empty;

		public bool AtendeTipoFolha(TipoFolha tipoFolha)
		{
			if (TiposFolha != null && TiposFolha.Count > 0)
				return TiposFolha.Contains(tipoFolha);
			return TipoFolha == TipoFolha.Nenhum || TipoFolha == tipoFolha;
		}
	}
}
