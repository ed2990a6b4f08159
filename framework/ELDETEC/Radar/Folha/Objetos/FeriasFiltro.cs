using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Which vacation periods a search returns: those of the employees added (all without any); with
	/// a date range, those with a vacation granted in it (PeriodoFeriasColetivas: by the rest),
	/// else those whose acquisition touches it.
	/// </summary>
	public class FeriasFiltro
	{
		/// <summary>What the date range of the filter is compared with.</summary>
		public enum TipoPeriodoFerias
		{
			[System.ComponentModel.Description("Aquisitivo")]
			PeriodoAquisitivo,
			[System.ComponentModel.Description("De férias")]
			PeriodoFeriasColetivas
		}

		/// <summary>Which date of the period the report's range is compared with.</summary>
		public enum TipoDataPeriodoFerias
		{
			[System.ComponentModel.Description("Início")]
			Inicio,
			[System.ComponentModel.Description("Término")]
			Termino
		}

		/// <summary>The vacation periods the report lists by their days left.</summary>
		public enum TipoSaldoFerias
		{
			[System.ComponentModel.Description("Todos")]
			Todos,
			[System.ComponentModel.Description("Com saldo")]
			ComSaldo,
			[System.ComponentModel.Description("Sem saldo")]
			SemSaldo
		}

		private readonly List<uint> funcionarios = new List<uint>();

		public void AdicionaFuncionario(uint idFuncionario)
		{
			funcionarios.Add(idFuncionario);
		}

		public void AdicionaFuncionario(IEnumerable<uint> idsFuncionarios)
		{
			funcionarios.AddRange(idsFuncionarios);
		}

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}

		/// <summary>The search brings the employees' acquisition periods up to date first (FeriasBiz).</summary>
		public bool AtualizarPeriodosFerias { get; set; }

		public DateTime DataInicio { get; set; }

		public DateTime DataRetorno { get; set; }

		public TipoPeriodoFerias TipoPeriodoFiltro { get; set; }

		/// <summary>Only the simulated calculations count (the vacation documents).</summary>
		public bool SomenteFeriasSimuladas { get; set; }

		/// <summary>The order of the employees of the documents.</summary>
		public ELDETEC.Radar.Objetos.TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

		public bool Atende(Ferias ferias)
		{
			if (funcionarios.Count > 0 && !funcionarios.Contains(ferias.IdFuncionario))
				return false;
			if (DataInicio == DateTime.MinValue && DataRetorno == DateTime.MinValue)
				return true;
			DateTime de = DataInicio, ate = DataRetorno == DateTime.MinValue ? DateTime.MaxValue : DataRetorno;
			if (TipoPeriodoFiltro == TipoPeriodoFerias.PeriodoFeriasColetivas)
				return ferias.GetCalculosFerias().Any(c => c.DataInicioPeriodoFerias <= ate && (c.DataInicio != DateTime.MinValue ? c.DataTermino : c.DataTerminoAbonoPecuniario) >= de);
			return ferias.InicioAquisicao <= ate && ferias.TerminoAquisicao >= de;
		}
	}
}
