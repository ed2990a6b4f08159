using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Leitura dos empregados da empresa.
	/// </summary>
	public class FuncionarioBiz : BaseBiz, IDisposable, WK.Importacao.ISupportImportacao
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

		/// <summary>Os empregados do filtro; somenteAtivos deixa fora os demitidos, ordenaPorNome os ordena pelo nome (senão pelo Id).</summary>
		public Funcionario[] Busca(FuncionarioFiltro filtro, bool somenteAtivos, bool ordenaPorNome)
		{
			System.Collections.Generic.IEnumerable<Funcionario> funcionarios = Busca(filtro).Where(f => !somenteAtivos || !f.EstaDemitido());
			return (ordenaPorNome ? funcionarios.OrderBy(f => f.Nome) : funcionarios.OrderBy(f => f.Id)).ToArray();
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

		/// <summary>
		/// The employee as saved with his complements (FPFunc), the lines of the collective
		/// additionals he is in among his additionals; a new one (not saved) as given.
		/// </summary>
		public ELDETEC.Radar.Folha.Objetos.FuncionarioMovimento LeMovimento(Funcionario funcionario)
		{
			Funcionario gravado = Le(funcionario.Id);
			ELDETEC.Radar.Folha.Objetos.FuncionarioMovimento movimento = new ELDETEC.Radar.Folha.Objetos.FuncionarioMovimento(gravado ?? funcionario);
			if (gravado != null)
				movimento.SetAdicionais(movimento.GetAdicionais().Concat(new AdicionalColetivoBiz(Empresa).BuscaFuncionario(gravado.Id)).ToArray());
			return movimento;
		}

		/// <summary>
		/// Saves the complements of the movement in the employee's record: salaries, certificates,
		/// dependants (those taken out leave), stabilities and his own additionals, a new line of
		/// which gets its id, and his benefit plans (beneficiosFuncionario.xml); the movement is
		/// then the employee as saved. Nothing is saved when a certificate, stability or plan breaks
		/// its rules.
		/// </summary>
		public void GravaMovimento(ref ELDETEC.Radar.Folha.Objetos.FuncionarioMovimento movimento, Funcionario funcionario)
		{
			Funcionario gravado = Le(funcionario.Id);
			if (gravado == null)
				throw new WK.WKConsistenciaException(String.Format("{0} com código {1} não cadastrado.", Funcionario.DescricaoTelaUpper, funcionario.Codigo));
			new ELDETEC.Radar.Folha.Biz.AtestadoBiz(Empresa).Consiste(movimento.GetAtestados());
			new ELDETEC.Radar.Folha.Biz.EstabilidadeFolhaBiz(Empresa).Consiste(movimento.GetEstabilidades());
			ELDETEC.Radar.Folha.Objetos.FuncionarioFolhaInformacaoAdicional anterior = gravado.GetInformacaoAdicional(Modulo.Folha) as ELDETEC.Radar.Folha.Objetos.FuncionarioFolhaInformacaoAdicional;
			ELDETEC.Radar.Folha.Objetos.FuncionarioFolhaInformacaoAdicional info = new ELDETEC.Radar.Folha.Objetos.FuncionarioFolhaInformacaoAdicional { Funcionario = gravado };
			if (anterior != null)
			{
				info.TipoContrato = anterior.TipoContrato;
				info.DataTerminoContrato = anterior.DataTerminoContrato;
				info.DataTerminoProrrogacaoContrato = anterior.DataTerminoProrrogacaoContrato;
				info.ClausulaAssecuratoria = anterior.ClausulaAssecuratoria;
			}
			info.Salarios = movimento.GetSalarios().OrderBy(s => s.Data).ToList();
			info.Atestados = movimento.GetAtestados().ToList();
			info.Estabilidades = movimento.GetEstabilidades().ToList();
			List<ELDETEC.Radar.Folha.Objetos.Dependente> excluidos = funcionario.GetInformacaoAdicional(Modulo.Folha) is ELDETEC.Radar.Folha.Objetos.FuncionarioFolhaInformacaoAdicional editado
				? editado.DependentesExcluidos : new List<ELDETEC.Radar.Folha.Objetos.Dependente>();
			info.Dependentes = movimento.GetDependentes().Where(d => !excluidos.Contains(d)).ToList();
			gravado.SetInformacaoAdicional(info);

			uint proximo = movimento.GetAdicionais().Where(a => a.Codigo == WK.ChaveComposta.MinValue).Select(a => a.Id).DefaultIfEmpty(0u).Max();
			foreach (AdicionalEmpregado adicional in movimento.GetAdicionais())
				if (adicional.Id == 0 && adicional.Codigo == WK.ChaveComposta.MinValue)
					adicional.Id = ++proximo;
			gravado.SetAdicionais(movimento.GetAdicionais());
			// the employee's salary is the last dated one
			ELDETEC.Radar.Folha.Objetos.Salario ultimo = info.Salarios.LastOrDefault();
			if (ultimo != null)
			{
				gravado.Salario = ultimo.Valor;
				gravado.TipoSalario = ultimo.TipoSalario;
			}
			using (ELDETEC.Radar.Folha.Biz.BeneficioFuncionarioBiz beneficios = new ELDETEC.Radar.Folha.Biz.BeneficioFuncionarioBiz(Empresa))
				beneficios.Grava(gravado.Id, movimento.GetBeneficios());
			DataService.Grava(Empresa, gravado);
			ELDETEC.Radar.Folha.Objetos.FuncionarioMovimento salvo = new ELDETEC.Radar.Folha.Objetos.FuncionarioMovimento(gravado);
			salvo.SetAdicionais(movimento.GetAdicionais());
			salvo.SetBeneficios(movimento.GetBeneficios());
			movimento = salvo;
		}

		/// <summary>
		/// Imports an employee's complements (FPFunc, EmpregadoMovImp): the employee of the code
		/// gets the salaries (one on a date he has replaces it) and the additionals he has not yet
		/// (same additional and start); new or changed salaries get their individual adjustment.
		/// </summary>
		void WK.Importacao.ISupportImportacao.Grava(object registro)
		{
			ELDETEC.Radar.Folha.Objetos.FuncionarioMovimento importado = (ELDETEC.Radar.Folha.Objetos.FuncionarioMovimento)registro;
			Funcionario funcionario = Existe(importado.Codigo, true);
			ELDETEC.Radar.Folha.Objetos.FuncionarioMovimento inicial = LeMovimento(funcionario);
			ELDETEC.Radar.Folha.Objetos.FuncionarioMovimento movimento = new ELDETEC.Radar.Folha.Objetos.FuncionarioMovimento(inicial);
			List<ELDETEC.Radar.Folha.Objetos.Salario> salarios = movimento.GetSalarios().ToList();
			foreach (ELDETEC.Radar.Folha.Objetos.Salario salario in importado.GetSalarios())
			{
				if (salario.Data == DateTime.MinValue)
					throw new WK.WKConsistenciaException("Informe a data do salário.");
				salarios.RemoveAll(s => s.Data.Date == salario.Data.Date);
				salarios.Add(new ELDETEC.Radar.Folha.Objetos.Salario(salario) { CodigoReajusteSalarial = WK.ChaveComposta.MinValue });
			}
			movimento.SetSalarios(salarios.OrderBy(s => s.Data).ToArray());
			List<AdicionalEmpregado> adicionais = movimento.GetAdicionais().ToList();
			foreach (AdicionalEmpregado adicional in importado.GetAdicionais())
			{
				if (new AdicionalBiz(Empresa).Le(adicional.IdAdicional) == null)
					throw new WK.WKConsistenciaException(String.Format("O adicional {0} não está cadastrado.", adicional.IdAdicional));
				if (!adicionais.Any(a => a.IdAdicional == adicional.IdAdicional && a.Inicio.Date == adicional.Inicio.Date))
					adicionais.Add(new AdicionalEmpregado(adicional) { Id = 0, Codigo = WK.ChaveComposta.MinValue });
			}
			movimento.SetAdicionais(adicionais.ToArray());
			GravaMovimento(ref movimento, funcionario);
			using (ELDETEC.Radar.Folha.Biz.ReajusteSalarialBiz reajustes = new ELDETEC.Radar.Folha.Biz.ReajusteSalarialBiz(Empresa))
				reajustes.Grava(ref movimento, inicial.GetSalarios(), movimento.GetSalarios());
		}

		/// <summary>How many employees the company has: the active ones (no dismissal date up to today), or all with incluirDemitidos.</summary>
		public int VerificaQuantidadeFuncionarios(bool incluirDemitidos)
		{
			return Busca().Count(f => incluirDemitidos || !f.EstaDemitido());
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
