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
