/*
 * Sorts pay sheets by their employee. All the company's employees are loaded once at construction
 * into a dictionary keyed by id, so each comparison is only a lookup. The non-generic Compare lets
 * it serve sorts that take an IComparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Comparers
{
	/// <summary>Orders pay sheets by their employees (code, name or record number in the company); unknown employees last.</summary>
	public class FolhaFuncionarioComparer : IComparer, IComparer<FolhaFuncionario>
	{
		private readonly TipoOrdenacaoFuncionario ordenacao;
		private readonly Dictionary<uint, FuncionarioSimplificado> funcionarios;

		public FolhaFuncionarioComparer(TipoOrdenacaoFuncionario ordenacao, AbreEmpresaResult empresa)
		{
			this.ordenacao = ordenacao;
			// Built once here, so employees added after construction are unknown to this instance
			// and sort last.
			funcionarios = new FuncionarioBiz(empresa).BuscaSimplificado().ToDictionary(f => f.Id);
		}

		public int Compare(FolhaFuncionario x, FolhaFuncionario y)
		{
			FuncionarioSimplificado a = Le(x), b = Le(y);
			if (ordenacao == TipoOrdenacaoFuncionario.SemOrdenacao || a == null || b == null)
				return ordenacao == TipoOrdenacaoFuncionario.SemOrdenacao ? 0 : a == null ? (b == null ? 0 : 1) : -1;
			switch (ordenacao)
			{
				case TipoOrdenacaoFuncionario.Nome:
					return string.Compare(a.Nome, b.Nome, StringComparison.CurrentCulture);
				case TipoOrdenacaoFuncionario.NumeroMatricula:
					return a.NumeroFicha.CompareTo(b.NumeroFicha);
				default:
					return a.Codigo.CompareTo(b.Codigo);
			}
		}

		int IComparer.Compare(object x, object y)
		{
			// Objects that are not sheets become null and so sort as unknown employees.
			return Compare(x as FolhaFuncionario, y as FolhaFuncionario);
		}

		private FuncionarioSimplificado Le(FolhaFuncionario folha)
		{
			FuncionarioSimplificado funcionario;
			return folha != null && funcionarios.TryGetValue(folha.IdFuncionario, out funcionario) ? funcionario : null;
		}
	}
}
