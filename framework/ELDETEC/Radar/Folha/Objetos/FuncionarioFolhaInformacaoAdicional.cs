using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// What the payroll keeps of an employee beside the record: the dependants, the salaries, the
	/// contract and the stabilities (funcionarios.xml, &lt;folha&gt;).
	/// </summary>
	[Serializable]
	public class FuncionarioFolhaInformacaoAdicional : FuncionarioInformacaoAdicional
	{
		public List<Dependente> Dependentes { get; set; } = new List<Dependente>();

		public List<Salario> Salarios { get; set; } = new List<Salario>();

		public override Modulo Modulo
		{
			get { return Modulo.FolhaPagamento; }
		}

		/// <summary>The payroll's callers name it Folha, FolhaPagamento, RadarFolha, Calculo, FolhaPonto or Ferias.</summary>
		public override bool EhDoModulo(Modulo modulo)
		{
			return modulo == Modulo.FolhaPagamento || modulo == Modulo.Folha || modulo == Modulo.RadarFolha || modulo == Modulo.Calculo || modulo == Modulo.FolhaPonto || modulo == Modulo.Ferias;
		}

		/// <summary>The employee it belongs to.</summary>
		[NonSerialized]
		private Funcionario funcionario;

		public Funcionario Funcionario
		{
			get { return funcionario; }
			set { funcionario = value; }
		}

		public TipoContrato TipoContrato { get; set; }

		/// <summary>The start of the employee's first acquisition period of vacation, when it is not his admission (an imported employee).</summary>
		public DateTime InicioPeriodoAquisitivoFerias { get; set; }

		public DateTime DataTerminoContrato { get; set; }

		public DateTime DataTerminoProrrogacaoContrato { get; set; }

		/// <summary>The fixed-term contract holds the clause of CLT art. 481 (terminated as an indefinite one).</summary>
		public bool ClausulaAssecuratoria { get; set; }

		public List<EstabilidadeFuncionario> Estabilidades { get; set; } = new List<EstabilidadeFuncionario>();

		public EstabilidadeFuncionario[] GetEstabilidades()
		{
			return Estabilidades.ToArray();
		}

		/// <summary>The employee's certificates (ASO), each with the exams done for it.</summary>
		public List<AtestadoFuncionario> Atestados { get; set; } = new List<AtestadoFuncionario>();

		public AtestadoFuncionario[] GetAtestados()
		{
			return Atestados.ToArray();
		}

		public Dependente[] GetDependentes()
		{
			return Dependentes.ToArray();
		}

		/// <summary>
		/// The dependants for the income tax on the date (within their limit, when they have one);
		/// when none is marked so, the number the employee declares (dependentesIRRF, the one the
		/// calculation deducts).
		/// </summary>
		public int GetQuantidadeDependentesIR(DateTime data)
		{
			int marcados = Dependentes.Count(d => d.DependenteIR && (DateTimeHelper.EhDataZerada(d.DataFimLimiteIR) || d.DataFimLimiteIR.Date >= data.Date));
			return marcados == 0 && funcionario != null ? funcionario.DependentesIRRF : marcados;
		}

		/// <summary>The dependants for the family allowance that are not 14 years old yet.</summary>
		public int QuantidadeDependentesSalarioFamilia
		{
			get { return Dependentes.Count(d => d.DependenteSalarioFamilia && d.DataDecimoQuartoAniversario > DateTimeHelper.Today); }
		}

		/// <summary>The dependant with the name (the case ignored), or null.</summary>
		public Dependente GetDependente(string nome)
		{
			return Dependentes.Find(d => string.Equals(d.Nome, nome, StringComparison.CurrentCultureIgnoreCase));
		}

		/// <summary>The dependant with the id, or null.</summary>
		public Dependente GetDependente(uint id)
		{
			return Dependentes.Find(d => d.Id == id);
		}

		/// <summary>
		/// The company's benefits of the kind that the employee holds on the day (beneficiosFuncionario.xml
		/// of the company open).
		/// </summary>
		public Beneficios.Beneficio[] GetBeneficios(Beneficios.TipoBeneficio tipo, DateTime data)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			if (funcionario == null || empresa == null)
				return new Beneficios.Beneficio[0];
			uint idFuncionario = funcionario.Id;
			MesAno mes = new MesAno(data);
			List<Beneficios.Beneficio> beneficios = new List<Beneficios.Beneficio>();
			foreach (Beneficios.BeneficioFuncionario plano in ELDETEC.Radar.Data.BeneficioFuncionarioDataService.Instance.Busca(empresa))
			{
				if (plano.IdFuncionario != idFuncionario || plano.Inicio > mes || plano.Termino.Date < data.Date)
					continue;
				Beneficios.Beneficio beneficio = ELDETEC.Radar.Data.BeneficioDataService.Instance.Le(empresa, plano.IdBeneficio);
				if (beneficio != null && beneficio.Tipo == tipo && !beneficios.Contains(beneficio))
					beneficios.Add(beneficio);
			}
			return beneficios.ToArray();
		}

		/// <summary>The benefit plans as the employee's tab left them, which the save keeps (null: none edited).</summary>
		public List<Beneficios.BeneficioFuncionario> BeneficiosEditados { get; set; }

		/// <summary>The benefit plans the employee holds (beneficiosFuncionario.xml of the company open, or those edited).</summary>
		public Beneficios.BeneficioFuncionario[] GetBeneficios()
		{
			if (BeneficiosEditados != null)
				return BeneficiosEditados.ToArray();
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			if (funcionario == null || empresa == null)
				return new Beneficios.BeneficioFuncionario[0];
			return Array.FindAll(ELDETEC.Radar.Data.BeneficioFuncionarioDataService.Instance.Busca(empresa), b => b.IdFuncionario == funcionario.Id);
		}

		/// <summary>
		/// The dependants as saved: those kept and those taken out (DependentesExcluidos), which the
		/// save removes.
		/// </summary>
		public Dependente[] GetDependentesConsiderandoExcluidos()
		{
			List<Dependente> todos = new List<Dependente>(Dependentes);
			todos.AddRange(DependentesExcluidos);
			return todos.ToArray();
		}

		/// <summary>The dependants taken out of the employee since he was read.</summary>

		public List<Dependente> DependentesExcluidos { get; } = new List<Dependente>();

		public Salario[] GetSalarios()
		{
			return Salarios.ToArray();
		}

		/// <summary>The salary in force on the date: the last one from that date or before (null: none).</summary>
		public Salario GetSalarioData(DateTime data)
		{
			Salario vigente = null;
			foreach (Salario salario in Salarios)
				if (salario.Data.Date <= data.Date && (vigente == null || salario.Data >= vigente.Data))
					vigente = salario;
			return vigente;
		}

		/// <summary>The salary in force at the end of the month (null: none).</summary>
		public Salario GetSalarioPeriodo(MesAno mesAno)
		{
			return GetSalarioData(mesAno.DataFinal);
		}

		/// <summary>The kind of the salary in force at the end of the month; the employee's own kind when no salary is dated.</summary>
		public TipoSalario GetTipoSalarioPeriodo(MesAno mesAno)
		{
			Salario salario = GetSalarioPeriodo(mesAno);
			return salario != null ? salario.TipoSalario : funcionario != null ? funcionario.TipoSalario : TipoSalario.Mensalista;
		}
	}
}
