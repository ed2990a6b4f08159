using System;
using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Selects leaves: of the codes and employees added (none added: all), those of dismissed
	/// employees only with IncluirDemitidos, of DuracaoMinima..DuracaoMaxima days, and those in
	/// DataInicial..DataFinal (a zero DataFinal: no end) by their start (TipoPeriodo Inicio), their return (Retorno) or by the time away (Afastamento; an open leave
	/// reaches on only with IncluirTermino, up to its return with IncluirRetorno; a suspended
	/// vacation's days apart unless DesconsiderarPeriodo); whole days unless ConsiderarHora.
	/// </summary>
	public class AfastamentoFiltro
	{
		public enum TipoPeriodoAfastamento
		{
			Afastamento,
			Inicio,
			/// <summary>By the return to work (leaves without a return date are left out).</summary>
			Retorno = Inicio + 1,
			/// <summary>By the time away, as Afastamento (the period the leave is paid for).</summary>
			DataPagamentoEfetivo = Afastamento
		}

		private readonly List<uint> funcionarios = new List<uint>();
		private readonly List<ChaveComposta> codigos = new List<ChaveComposta>();

		public AfastamentoFiltro()
		{
		}

		/// <summary>The leaves of the codes given (those a screen's filter kept, DFAfast's export).</summary>
		public AfastamentoFiltro(IEnumerable<ChaveComposta> codigos)
		{
			this.codigos.AddRange(codigos);
		}

		public List<uint> Funcionarios
		{
			get { return funcionarios; }
		}

		public List<ChaveComposta> Codigos
		{
			get { return codigos; }
		}

		public bool IncluirDemitidos { get; set; }

		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		public TipoPeriodoAfastamento TipoPeriodo { get; set; }

		public bool ConsiderarHora { get; set; }

		public bool IncluirRetorno { get; set; }

		public bool IncluirTermino { get; set; }

		public bool DesconsiderarPeriodo { get; set; }

		/// <summary>The least days away a leave has (QtdDiasAfastamento).</summary>
		public int DuracaoMinima { get; set; }

		/// <summary>The most days away a leave has (none set: no limit).</summary>
		public int DuracaoMaxima { get; set; } = int.MaxValue;

		private readonly List<TipoSituacao> tiposSituacao = new List<TipoSituacao>();

		/// <summary>The kinds of situation the leaves are of (none added: all).</summary>
		public List<TipoSituacao> TiposSituacao
		{
			get { return tiposSituacao; }
		}

		public void AdicionaTipoSituacao(IEnumerable<TipoSituacao> tipos)
		{
			foreach (TipoSituacao tipo in tipos)
				if (!tiposSituacao.Contains(tipo))
					tiposSituacao.Add(tipo);
		}

		public void AdicionaTipoSituacao(TipoSituacao tipo)
		{
			AdicionaTipoSituacao(new[] { tipo });
		}

		public void AdicionaFuncionario(uint idFuncionario)
		{
			if (!funcionarios.Contains(idFuncionario))
				funcionarios.Add(idFuncionario);
		}

		public void AdicionaFuncionario(IEnumerable<uint> idsFuncionarios)
		{
			foreach (uint idFuncionario in idsFuncionarios)
				AdicionaFuncionario(idFuncionario);
		}
	}
}
