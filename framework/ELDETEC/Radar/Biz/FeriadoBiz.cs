using System;
using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>The holidays of the company's holidays tables (tabelasFeriados.xml).</summary>
	public class FeriadoBiz : BaseBiz
	{
		public FeriadoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// The ordem-th business day counted from the date (itself included) forward, or back when
		/// anterior; Sundays and the holidays of the branch (0: the company's first branch) are not
		/// business days, Saturdays only when sabadoUtil.
		/// </summary>
		public DateTime GetDiaUtil(ushort idFilial, DateTime data, bool sabadoUtil, bool anterior, int ordem)
		{
			if (idFilial == 0)
				idFilial = FilialDataService.Instance.Busca(Empresa).Select(f => f.Id).DefaultIfEmpty().Min();
			for (int contados = 0; ; data = data.AddDays(anterior ? -1 : 1))
			{
				bool util = data.DayOfWeek != DayOfWeek.Sunday && (sabadoUtil || data.DayOfWeek != DayOfWeek.Saturday)
					&& !EhFeriadoCalendarioNaFilial(idFilial, data);
				if (util && ++contados >= ordem)
					return data.Date;
			}
		}

		/// <summary>The last business day of the month in the branch.</summary>
		public DateTime GetUltimoDiaUtilMes(ushort idFilial, WK.MesAno mesAno, bool sabadoUtil)
		{
			return GetDiaUtil(idFilial, mesAno.DataFinal, sabadoUtil, true);
		}

		/// <summary>The first business day from the date (itself included), forward or back.</summary>
		public DateTime GetDiaUtil(ushort idFilial, DateTime data, bool sabadoUtil, bool anterior)
		{
			return GetDiaUtil(idFilial, data, sabadoUtil, anterior, 1);
		}

		/// <summary>The date is a holiday of the branch (its table of holidays).</summary>
		public bool EhFeriadoNaFilial(ushort idFilial, DateTime data)
		{
			return EhFeriadoCalendarioNaFilial(idFilial, data);
		}

		/// <summary>The date is a holiday in the employee's branch.</summary>
		public bool EhFeriado(Funcionario funcionario, DateTime data)
		{
			return funcionario != null && EhFeriadoCalendarioNaFilial(funcionario.IdFilial, data);
		}

		/// <summary>The date is a holiday in the table of the branch.</summary>
		public bool EhFeriadoCalendarioNaFilial(ushort idFilial, DateTime data)
		{
			Filial filial = new FilialBiz(Empresa).Le(idFilial);
			if (filial == null)
				return false;
			TabelaFeriados tabela = TabelaFeriadosDataService.Instance.Busca(Empresa).FirstOrDefault(t => t.Id == filial.IdTabelaFeriados);
			return tabela != null && tabela.Feriados.Any(f => f.EhNaData(data));
		}
	}
}
