using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Programações de escala e de horário dos empregados da empresa.
	/// </summary>
	public class ProgramacaoBiz : BaseBiz
	{
		public ProgramacaoBiz()
		{
		}

		public ProgramacaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// As programações do empregado do filtro (0: de todos) que tocam o seu período (sem
		/// datas: todas), pela data inicial. Uma programação sem data final não termina.
		/// </summary>
		public IEnumerable<Programacao> Busca(ProgramacaoFiltro filtro)
		{
			IEnumerable<Programacao> programacoes = ProgramacaoDataService.Instance.Busca(Empresa);
			if (filtro.IdFuncionario != 0)
				programacoes = programacoes.Where(p => p.IdsFuncionarios.Contains(filtro.IdFuncionario));
			if (filtro.DataInicial != DateTime.MinValue || filtro.DataFinal != DateTime.MinValue)
			{
				DateTime fim = filtro.DataFinal == DateTime.MinValue ? DateTime.MaxValue : filtro.DataFinal;
				programacoes = programacoes.Where(p => p.DataInicial <= fim
					&& (p.DataFinal == DateTime.MinValue || p.DataFinal >= filtro.DataInicial));
			}
			return programacoes.OrderBy(p => p.DataInicial).ThenBy(p => p.Id);
		}

		/// <summary>Grava; uma programação nova recebe seu Id.</summary>
		public void Grava(Programacao programacao)
		{
			ProgramacaoDataService.Instance.Grava(Empresa, programacao);
		}

		public void Exclui(Programacao programacao)
		{
			ProgramacaoDataService.Instance.Exclui(Empresa, programacao.Id);
		}
	}
}
