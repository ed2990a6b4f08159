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

		/// <summary>The register read and written: the employees; autonomous workers and third parties override it.</summary>
		protected virtual FuncionarioDataService DataService
		{
			get { return FuncionarioDataService.Instance; }
		}

		/// <summary>Drops the register's file from memory, for a company opened again.</summary>
		public void LimpaCaches()
		{
			DataService.LimpaCache(Empresa);
		}

		public Funcionario[] Busca()
		{
			return DataService.Busca(Empresa);
		}

		/// <summary>Os empregados que o filtro aceita.</summary>
		public Funcionario[] Busca(FuncionarioFiltro filtro)
		{
			return Busca().Where(filtro.Atende).ToArray();
		}

		/// <summary>O empregado com o Id, ou null.</summary>
		public Funcionario Le(uint id)
		{
			return id == 0 ? null : DataService.Le(Empresa, id);
		}

		public void Grava(ref Funcionario funcionario)
		{
			DataService.Grava(Empresa, funcionario);
		}

		/// <summary>The employee with the code (not the id), or null; when obrigatorio, a missing one is an error.</summary>
		public Funcionario Existe(uint codigo, bool obrigatorio)
		{
			Funcionario funcionario = Busca().FirstOrDefault(f => f.Codigo == codigo);
			if (funcionario == null && obrigatorio)
				throw new WK.WKConsistenciaException(String.Format("{0} com código {1} não cadastrado.", Funcionario.DescricaoTelaUpper, codigo));
			return funcionario;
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
