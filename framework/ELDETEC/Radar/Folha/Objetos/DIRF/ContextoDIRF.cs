using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Objetos.Query;

namespace ELDETEC.Radar.Folha.Objetos.DIRF
{
	/// <summary>
	/// What the DIRF of a calendar year reads of the company's payroll: the employees' calculated
	/// pay sheets paid in the year and the values of groups of pay items in them. With idFilial,
	/// only the employees of that branch.
	/// </summary>
	public class ContextoDIRF : IDisposable
	{
		private AbreEmpresaResult empresa;

		public ContextoDIRF(AbreEmpresaResult empresa, ushort ano, ushort idFilial)
		{
			this.empresa = empresa;
			Ano = ano;
			IdFilial = idFilial;
		}

		public ushort Ano { get; private set; }

		/// <summary>The branch whose employees are read (0: all).</summary>
		public ushort IdFilial { get; private set; }

		/// <summary>
		/// The company's pay sheets (not those by cost centre) of the employees, of calculations of
		/// the kinds given that were calculated (not simulated) and paid in the year, by employee; each
		/// sheet with its DataPagamento: its calculation's, or that of the calculation's exception
		/// for the employee's branch or department.
		/// </summary>
		public Dictionary<ChaveFuncionarioCC, FolhaFuncionarioCollection> BuscaFolhasCalculadasPorDataPagamento(ushort ano, uint[] idsFuncionarios, TipoFolha[] tiposFolha)
		{
			Dictionary<ChaveFuncionarioCC, FolhaFuncionarioCollection> folhas = new Dictionary<ChaveFuncionarioCC, FolhaFuncionarioCollection>();
			Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(empresa)
				.Where(c => tiposFolha.Contains(c.TipoFolha) && c.TipoSituacaoCalculo != TipoSituacaoCalculo.NaoCalculado && !c.Simulado)
				.ToDictionary(c => c.Id);
			Dictionary<uint, Funcionario> funcionarios = new Dictionary<uint, Funcionario>();
			foreach (FolhaFuncionario folha in FolhaFuncionarioDataService.Instance.Busca(empresa).Where(f => f.IdCentroCusto == 0 && idsFuncionarios.Contains(f.IdFuncionario)).OrderBy(f => f.IdCalculo))
			{
				Calculo calculo;
				if (!calculos.TryGetValue(folha.IdCalculo, out calculo))
					continue;
				Funcionario funcionario;
				if (!funcionarios.TryGetValue(folha.IdFuncionario, out funcionario))
					funcionarios[folha.IdFuncionario] = funcionario = FuncionarioDataService.Instance.Le(empresa, folha.IdFuncionario);
				if (funcionario == null || (IdFilial != 0 && funcionario.IdFilial != IdFilial))
					continue;
				DateTime pagamento = DataPagamento(calculo, funcionario);
				if (pagamento.Year != ano)
					continue;
				folha.DataPagamento = pagamento;
				ChaveFuncionarioCC chave = new ChaveFuncionarioCC(folha.IdFuncionario, 0);
				FolhaFuncionarioCollection doFuncionario;
				if (!folhas.TryGetValue(chave, out doFuncionario))
					folhas[chave] = doFuncionario = new FolhaFuncionarioCollection();
				doFuncionario.Add(folha);
			}
			return folhas;
		}

		private static DateTime DataPagamento(Calculo calculo, Funcionario funcionario)
		{
			foreach (ExcecaoPagamento excecao in calculo.ExcecoesPagamento)
			{
				if ((excecao.TipoExcecao == TipoExcecaoPagamento.Filial && excecao.GetIds().Contains(funcionario.IdFilial))
					|| (excecao.TipoExcecao == TipoExcecaoPagamento.Departamento && excecao.GetIds().Contains(funcionario.IdDepartamento)))
					return excecao.DataPagamento;
			}
			return calculo.Pagamento;
		}

		/// <summary>
		/// The sum of the group's pay items in the sheet: each item's value (Valor and Empresa: the
		/// value calculated; Referencia: its reference), subtracted when the item subtracts.
		/// </summary>
		public decimal GetValorGrupoEventos(GrupoEventos grupo, FolhaFuncionario folha)
		{
			decimal total = 0;
			foreach (ItemGrupoEventos item in grupo.GetItensIncluidos())
			{
				foreach (EventoCalculado evento in folha.GetEventosCalculados().Where(e => e.IdEvento == item.IdEvento))
				{
					decimal valor = item.TipoValorEvento == TipoValorEvento.Referencia ? evento.Referencia : evento.ValorCalculado;
					total += item.TipoOperacao == TipoOperacao.Subtracao ? -valor : valor;
				}
			}
			return total;
		}

		public void Dispose()
		{
			empresa = null;
		}
	}
}
