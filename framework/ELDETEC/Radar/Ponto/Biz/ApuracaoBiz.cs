using System;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>The stored apurações (the time-keeping results of the calculations).</summary>
	public class ApuracaoBiz : BaseBiz
	{
		public ApuracaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// The apurações that the filter takes, one list per calculation, with only the employees it
		/// names (see ApuracaoFiltro).
		/// </summary>
		public FuncionariosApuradosList[] Busca(ApuracaoFiltro filtro)
		{
			return ApuracaoDataService.Busca(Empresa).Where(l => Aceita(l.IdCalculo, filtro)).Select(l =>
			{
				FuncionariosApuradosList lista = new FuncionariosApuradosList { IdCalculo = l.IdCalculo };
				lista.AddRange(l.Where(f => filtro.Funcionarios.Count == 0 || filtro.Funcionarios.Contains(f.IdFuncionario)));
				return lista;
			}).ToArray();
		}

		private bool Aceita(uint idCalculo, ApuracaoFiltro filtro)
		{
			if (filtro.Calculos.Count > 0 && !filtro.Calculos.Contains(idCalculo))
				return false;
			if (filtro.InicioPeriodoPonto == DateTime.MinValue && filtro.FimPeriodoPonto == DateTime.MinValue)
				return true;
			Calculo calculo = CalculoDataService.Instance.Le(Empresa, idCalculo);
			DateTime fim = filtro.FimPeriodoPonto == DateTime.MinValue ? DateTime.MaxValue : filtro.FimPeriodoPonto;
			return calculo != null && calculo.InicioPonto <= fim && calculo.FinalPonto >= filtro.InicioPeriodoPonto;
		}
	}
}
