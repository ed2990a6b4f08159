using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Folha.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The SELIC rates: the periods of the index table the payroll properties name (IdTabelaSELIC), one month each.</summary>
	public class SELICBiz
	{
		public SELICBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; private set; }

		/// <summary>
		/// The months of the table in order, each with the interest on a debt of that month: the
		/// rates of the later months plus 1% (the month of payment). Without the table,
		/// SELICTabelaInvalidaException.
		/// </summary>
		public SELIC[] Busca()
		{
			ushort idTabela = new FolhaFuncionarioBiz(Empresa).LePropriedadesFolha().IdTabelaSELIC;
			Tabela tabela = idTabela == 0 ? null : new TabelaBiz(Empresa).Busca().FirstOrDefault(t => t.Id == idTabela);
			if (tabela == null)
				throw new SELICTabelaInvalidaException();
			List<SELIC> meses = tabela.BuscaItensTabela().OfType<TabelaItemPeriodo>()
				.OrderBy(p => p.DataInicial)
				.Select(p => new SELIC { MesReferencia = new MesAno(p.DataInicial), Taxa = p.Valor })
				.ToList();
			decimal seguintes = 0;
			for (int i = meses.Count - 1; i >= 0; i--)
			{
				meses[i].JurosIR = seguintes + 1;
				meses[i].JurosINSS = seguintes + 1;
				seguintes += meses[i].Taxa;
			}
			return meses.ToArray();
		}
	}
}
