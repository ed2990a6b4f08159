using System;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The kinds of job stability (EstabilidadeDataService) and the stabilities of the company's employees.</summary>
	public class EstabilidadeFolhaBiz : BaseBiz
	{
		public EstabilidadeFolhaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The kind of stability of the code (the system's register), or null.</summary>
		public TipoEstabilidadeFolha Le(ushort codigo)
		{
			return ELDETEC.Radar.Data.EstabilidadeDataService.Instance.Le(codigo);
		}

		/// <summary>Every kind of stability of the system's register.</summary>
		public TipoEstabilidadeFolha[] Busca()
		{
			return ELDETEC.Radar.Data.EstabilidadeDataService.Instance.Busca();
		}

		/// <summary>
		/// The rules of an employee's stabilities (FPFunc's Estabilidades tab): each of a kind of
		/// the register, with its start, its end (when given) not before it, and no two of one kind
		/// overlapping.
		/// </summary>
		public void Consiste(EstabilidadeFuncionario[] estabilidades)
		{
			foreach (EstabilidadeFuncionario estabilidade in estabilidades)
			{
				TipoEstabilidadeFolha tipo = Le(estabilidade.Codigo);
				if (tipo == null)
					throw new WK.WKConsistenciaException("Informe o tipo da estabilidade.");
				if (estabilidade.InicioPeriodo == DateTime.MinValue)
					throw new WK.WKConsistenciaException(string.Format("Informe o início da estabilidade '{0}'.", tipo.Descricao));
				DateTime final = Final(estabilidade);
				if (final < estabilidade.InicioPeriodo.Date)
					throw new WK.WKConsistenciaException(string.Format("O final da estabilidade '{0}' é anterior ao seu início.", tipo.Descricao));
				if (estabilidades.Any(o => o != estabilidade && o.Codigo == estabilidade.Codigo && o.InicioPeriodo.Date <= final && Final(o) >= estabilidade.InicioPeriodo.Date))
					throw new WK.WKConsistenciaException(string.Format("Há mais de uma estabilidade '{0}' no mesmo período.", tipo.Descricao));
			}
		}

		/// <summary>The last day of the stability (one without an end: none).</summary>
		private static DateTime Final(EstabilidadeFuncionario estabilidade)
		{
			return estabilidade.FinalPeriodo == DateTime.MinValue ? DateTime.MaxValue.Date : estabilidade.FinalPeriodo.Date;
		}

		/// <summary>
		/// The employee's stabilities in force on the date (one without an end: from its start on),
		/// each with the days left from the date to its end.
		/// </summary>
		public EstabilidadeFuncionario[] GetEstabilidades(FuncionarioFolhaInformacaoAdicional informacao, DateTime data)
		{
			return informacao.Estabilidades.Where(e => e.InicioPeriodo.Date <= data.Date && (e.FinalPeriodo == DateTime.MinValue || e.FinalPeriodo.Date >= data.Date))
				.Select(e => new EstabilidadeFuncionario
				{
					Codigo = e.Codigo,
					InicioPeriodo = e.InicioPeriodo,
					FinalPeriodo = e.FinalPeriodo,
					ChaveAcordo = e.ChaveAcordo,
					DiasEstabilidade = e.FinalPeriodo == DateTime.MinValue ? 0 : (e.FinalPeriodo.Date - data.Date).Days + 1
				}).ToArray();
		}
	}
}
