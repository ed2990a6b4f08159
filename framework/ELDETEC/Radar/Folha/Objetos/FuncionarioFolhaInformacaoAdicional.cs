using System;
using System.Collections.Generic;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>What the payroll keeps of an employee beside the record: the dependants and the salaries.</summary>
	[Serializable]
	public class FuncionarioFolhaInformacaoAdicional : FuncionarioInformacaoAdicional
	{
		public List<Dependente> Dependentes { get; set; } = new List<Dependente>();

		public List<Salario> Salarios { get; set; } = new List<Salario>();

		public override Modulo Modulo
		{
			get { return Modulo.FolhaPagamento; }
		}

		public Dependente[] GetDependentes()
		{
			return Dependentes.ToArray();
		}

		public Salario[] GetSalarios()
		{
			return Salarios.ToArray();
		}
	}
}
