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
