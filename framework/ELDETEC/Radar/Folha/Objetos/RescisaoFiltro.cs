using System;
using System.Collections.Generic;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Which terminations RescisaoBiz.Busca gives: of the employees (all when none), dismissed in the dates.</summary>
	public class RescisaoFiltro
	{
		/// <summary>Which date of the termination the dates of the filter are compared with.</summary>
		public enum TipoPeriodoRescisao
		{
			Todos,
			Demissao,
			Pagamento
		}

		private readonly List<uint> funcionarios = new List<uint>();
		private readonly List<ushort> codigosMotivos = new List<ushort>();

		/// <summary>The date compared: the dismissal (as before), the payment, or none (Todos).</summary>
		public TipoPeriodoRescisao TipoPeriodo { get; set; } = TipoPeriodoRescisao.Demissao;

		/// <summary>The companies of a report of several (the open one's search reads the open company).</summary>
		[System.Xml.Serialization.XmlIgnore]
		public AbreEmpresaResult[] Empresas { get; set; }

		public bool MultiEmpresa { get; set; }

		/// <summary>Only the terminations of these motives (none added: any).</summary>
		public void AdicionaCodigoMotivo(params ushort[] codigos)
		{
			codigosMotivos.AddRange(codigos);
		}

		public ushort[] GetCodigosMotivos()
		{
			return codigosMotivos.ToArray();
		}

		/// <summary>The termination's date (of TipoPeriodo) is in the dates and its motive is one of those added.</summary>
		public bool AtendePeriodo(Rescisao rescisao)
		{
			if (codigosMotivos.Count > 0 && !codigosMotivos.Contains(rescisao.CodigoMotivo))
				return false;
			if (TipoPeriodo == TipoPeriodoRescisao.Todos)
				return true;
			DateTime data = TipoPeriodo == TipoPeriodoRescisao.Pagamento ? rescisao.DataPagamento : rescisao.DataDemissao;
			return data.Date >= DataInicial.Date && data.Date <= DataFinal.Date;
		}

		public DateTime DataInicial { get; set; } = DateTime.MinValue;

		public DateTime DataFinal { get; set; } = DateTime.MaxValue;

		public bool IncluirFiliaisInativas { get; set; }

		public bool IncluirRescisaoSimulada { get; set; }

		/// <summary>Also the deleted terminations that are kept for their eSocial events.</summary>
		public bool ConsiderarExcluidos { get; set; }

		/// <summary>Also the terminations undone by a reinstatement.</summary>
		public bool ConsiderarReintegracao { get; set; }

		public void AdicionaFuncionario(params uint[] ids)
		{
			funcionarios.AddRange(ids);
		}

		/// <summary>The first day of the complements taken (with SomenteRescisaoComplementar; MinValue: from the first).</summary>
		public DateTime DataInicialComplemento { get; set; }

		/// <summary>The last day of the complements taken (MinValue: to the last).</summary>
		public DateTime DataFinalComplemento { get; set; }

		/// <summary>The motive of the complements the documents name (no termination record keeps it).</summary>
		public TipoMotivoComplementar TipoMotivoComplementar { get; set; }

		/// <summary>Only the terminations with a complement (DataComplemento).</summary>
		public bool SomenteRescisaoComplementar { get; set; }

		/// <summary>Only the terminations without complement, not simulated.</summary>
		public bool SomenteRescisaoNormal { get; set; }

		/// <summary>Only the simulated terminations.</summary>
		public bool SomenteRescisaoSimulada { get; set; }

		/// <summary>Whether the termination is of the kinds the flags above keep (none set: any).</summary>
		public bool AtendeTipo(Rescisao rescisao)
		{
			bool simulada = rescisao.TipoRescisao == TipoRescisao.Simulada || rescisao.TipoRescisao == TipoRescisao.SimuladaForaPeriodo;
			bool complementar = rescisao.DataComplemento != DateTime.MinValue;
			if (!SomenteRescisaoComplementar && !SomenteRescisaoNormal && !SomenteRescisaoSimulada)
				return true;
			if (SomenteRescisaoSimulada && simulada)
				return true;
			if (SomenteRescisaoNormal && !simulada && !complementar)
				return true;
			return SomenteRescisaoComplementar && complementar
				&& (DataInicialComplemento == DateTime.MinValue || rescisao.DataComplemento.Date >= DataInicialComplemento.Date)
				&& (DataFinalComplemento == DateTime.MinValue || rescisao.DataComplemento.Date <= DataFinalComplemento.Date);
		}

		public void LimpaFuncionarios()
		{
			funcionarios.Clear();
		}

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}
	}
}
