/*
 * Sorts terminations by dismissal day or by its month and year, breaks ties with the employee's
 * code, and reverses the whole result when the order is descending.
 */
using System.Collections.Generic;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Comparers
{
	/// <summary>
	/// The order of the terminations' list: by dismissal date or by its month, then by the
	/// employee's code; Descendente turns it round.
	/// </summary>
	public class RescisaoComparer : IComparer<Rescisao>
	{
		private readonly AbreEmpresaResult empresa;
		private readonly TipoOrdenacaoRescisao tipo;
		private readonly TipoOrdenacao ordem;

		public RescisaoComparer(AbreEmpresaResult empresa, TipoOrdenacaoRescisao tipo, TipoOrdenacao ordem)
		{
			this.empresa = empresa;
			this.tipo = tipo;
			this.ordem = ordem;
		}

		public int Compare(Rescisao x, Rescisao y)
		{
			int resultado = tipo == TipoOrdenacaoRescisao.PorData
				? x.DataDemissao.Date.CompareTo(y.DataDemissao.Date)
				: new MesAno(x.DataDemissao).CompareTo(new MesAno(y.DataDemissao));
			if (resultado == 0)
				resultado = Codigo(x.IdFuncionario).CompareTo(Codigo(y.IdFuncionario));
			return ordem == TipoOrdenacao.Descendente ? -resultado : resultado;
		}

		private uint Codigo(uint idFuncionario)
		{
			// Read on every comparison; an employee not found is ranked by his id in place of the
			// code.
			Funcionario funcionario = FuncionarioDataService.Instance.Le(empresa, idFuncionario);
			return funcionario == null ? idFuncionario : funcionario.Codigo;
		}
	}
}
