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

		/// <summary>Os empregados; sem incluirDemitidos, só os que não estão demitidos hoje.</summary>
		public Funcionario[] Busca(bool incluirDemitidos)
		{
			return Busca().Where(f => incluirDemitidos || !f.EstaDemitido()).ToArray();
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
		/// gets the salaries (one on a date he has replaces it), the additionals he has not yet
		/// (same additional and start) and the dependants he has not yet (same name); new or
		/// changed salaries get their individual adjustment. A plain employee is a new one (EmpregadoImp).
		/// </summary>
		void WK.Importacao.ISupportImportacao.Grava(object registro)
		{
			if (!(registro is ELDETEC.Radar.Folha.Objetos.FuncionarioMovimento))
			{
				ImportaFuncionario((Funcionario)registro);
				return;
			}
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
			List<ELDETEC.Radar.Folha.Objetos.Dependente> dependentes = movimento.GetDependentes().ToList();
			foreach (ELDETEC.Radar.Folha.Objetos.Dependente dependente in importado.GetDependentes())
			{
				if (string.IsNullOrWhiteSpace(dependente.Nome))
					throw new WK.WKConsistenciaException("Informe o nome do dependente.");
				if (!dependentes.Any(d => string.Equals(d.Nome.Trim(), dependente.Nome.Trim(), StringComparison.OrdinalIgnoreCase)))
					dependentes.Add(dependente);
			}
			movimento.SetDependentes(dependentes.ToArray());
			GravaMovimento(ref movimento, funcionario);
			using (ELDETEC.Radar.Folha.Biz.ReajusteSalarialBiz reajustes = new ELDETEC.Radar.Folha.Biz.ReajusteSalarialBiz(Empresa))
				reajustes.Grava(ref movimento, inicial.GetSalarios(), movimento.GetSalarios());
		}

		/// <summary>
		/// A new employee (FPAutoImp, EmpregadoImp): a code not in use, his name, a branch of the
		/// company and his admission; his salary becomes his first dated salary, at admission.
		/// </summary>
		private void ImportaFuncionario(Funcionario funcionario)
		{
			if (funcionario.Codigo == 0)
				throw new WK.WKConsistenciaException("Informe o código do empregado.");
			if (Existe(funcionario.Codigo, false) != null)
				throw new WK.WKConsistenciaException(String.Format("{0} com código {1} já cadastrado.", Funcionario.DescricaoTelaUpper, funcionario.Codigo));
			if (string.IsNullOrWhiteSpace(funcionario.Nome))
				throw new WK.WKConsistenciaException("Informe o nome do empregado.");
			if (new FilialBiz(Empresa).Le(funcionario.IdFilial) == null)
				throw new WK.WKConsistenciaException(String.Format("A filial {0} não está cadastrada.", funcionario.IdFilial));
			if (funcionario.DataAdmissao == DateTime.MinValue)
				throw new WK.WKConsistenciaException("Informe a data de admissão.");
			funcionario.Id = 0;
			DataService.Grava(Empresa, funcionario);
			if (funcionario.Salario > 0)
			{
				ELDETEC.Radar.Folha.Objetos.FuncionarioMovimento movimento = LeMovimento(funcionario);
				movimento.SetSalarios(new[] { new ELDETEC.Radar.Folha.Objetos.Salario { Data = funcionario.DataAdmissao, Valor = funcionario.Salario, TipoSalario = funcionario.TipoSalario } });
				GravaMovimento(ref movimento, funcionario);
			}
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

		/// <summary>
		/// The employee works on the date: his schedule gives a working slot that day (without a
		/// schedule of slots, Monday to Saturday) and it is no holiday of his branch.
		/// </summary>
		public bool EhDiaTrabalhado(Funcionario funcionario, DateTime data)
		{
			TipoTurma tipoTurma;
			ushort idEscala = funcionario.GetEscala(data, out tipoTurma);
			Escala escala = EscalaDataService.Instance.Busca(Empresa).FirstOrDefault(e => e.Id == idEscala);
			bool trabalha;
			if (escala == null || escala.GetHorariosEscala().Length == 0)
				trabalha = data.DayOfWeek != DayOfWeek.Sunday;
			else
			{
				TipoHorarioSistema tipo = escala.GetHorarioEscala(data, tipoTurma).TipoHorarioSistema;
				trabalha = tipo != TipoHorarioSistema.Folga && tipo != TipoHorarioSistema.FolgaExtra && tipo != TipoHorarioSistema.Descanso;
			}
			return trabalha && !new FeriadoBiz(Empresa).EhFeriadoCalendarioNaFilial(funcionario.IdFilial, data);
		}

		/// <summary>The first day after the date that the employee works (the next day when none within a year).</summary>
		public DateTime GetNextDiaTrabalhado(uint idFuncionario, DateTime data)
		{
			return DiaTrabalhado(idFuncionario, data, 1);
		}

		/// <summary>The last day before the date that the employee works (the day before when none within a year).</summary>
		public DateTime GetPrevDiaTrabalhado(uint idFuncionario, DateTime data)
		{
			return DiaTrabalhado(idFuncionario, data, -1);
		}

		private DateTime DiaTrabalhado(uint idFuncionario, DateTime data, int sentido)
		{
			Funcionario funcionario = Le(idFuncionario);
			if (funcionario != null)
				for (int i = 1; i <= 366; i++)
					if (EhDiaTrabalhado(funcionario, data.Date.AddDays(i * sentido)))
						return data.Date.AddDays(i * sentido);
			return data.Date.AddDays(sentido);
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
