using System;
using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Leitura dos empregados da empresa.
	/// </summary>
	public class FuncionarioBiz : BaseBiz, IDisposable
	{
		public FuncionarioBiz()
		{
		}

		public FuncionarioBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Funcionario[] Busca()
		{
			return FuncionarioDataService.Instance.Busca(Empresa);
		}

		/// <summary>O empregado com o Id, ou null.</summary>
		public Funcionario Le(uint id)
		{
			return id == 0 ? null : FuncionarioDataService.Instance.Le(Empresa, id);
		}

		public void Grava(ref Funcionario funcionario)
		{
			FuncionarioDataService.Instance.Grava(Empresa, funcionario);
		}

		public FuncionarioSimplificado LeSimplificado(uint id)
		{
			Funcionario funcionario = Le(id);
			return funcionario == null ? null : new FuncionarioSimplificado(funcionario);
		}

		/// <summary>Todos os empregados, pelo código.</summary>
		public FuncionarioSimplificado[] BuscaSimplificado()
		{
			return Busca().OrderBy(f => f.Codigo).Select(f => new FuncionarioSimplificado(f)).ToArray();
		}

		/// <summary>Os empregados que o filtro aceita, pelo código.</summary>
		public FuncionarioSimplificado[] BuscaSimplificado(FuncionarioFiltro filtro)
		{
			return Busca().Where(filtro.Atende).OrderBy(f => f.Codigo).Select(f => new FuncionarioSimplificado(f)).ToArray();
		}

		/// <summary>Os ids dos empregados que o filtro aceita e fazem aniversário no mês da competência.</summary>
		public uint[] BuscaIdsAniversariantesMes(WK.Competencia competencia, FuncionarioFiltro filtro)
		{
			return Busca().Where(f => filtro.Atende(f) && !WK.DateTimeHelper.EhDataZerada(f.DataNascimento) && f.DataNascimento.Month == competencia.Mes).Select(f => f.Id).ToArray();
		}

		/// <summary>
		/// As horas de um dia do mensalista na data: as horas por dia da sua escala, e 0 sem escala.
		/// </summary>
		public decimal BuscaHorasDiaMensalista(uint idFuncionario, DateTime data, InfoApuracaoSH infoApuracao)
		{
			Funcionario funcionario = Le(idFuncionario);
			if (funcionario == null)
				return decimal.Zero;
			Escala escala = new EscalaBiz(Empresa).Busca().FirstOrDefault(e => e.Id == funcionario.GetEscala(data));
			return escala == null ? decimal.Zero : escala.HorasDia;
		}

		public void Dispose()
		{
			Empresa = null;
		}
	}
}
