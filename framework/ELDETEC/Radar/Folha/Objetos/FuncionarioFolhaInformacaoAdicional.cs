using System;
using System.Collections.Generic;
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

		/// <summary>The payroll's callers name it Folha, FolhaPagamento or RadarFolha.</summary>
		public override bool EhDoModulo(Modulo modulo)
		{
			return modulo == Modulo.FolhaPagamento || modulo == Modulo.Folha || modulo == Modulo.RadarFolha;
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
