using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The employee with what the complements (FPFunc) keep of him: salaries, additionals,
	/// certificates, dependants, stabilities and benefits; the pair read before and after a save
	/// is what the log compares.
	/// </summary>
	[Serializable]
	public class FuncionarioMovimento : Funcionario
	{
		private List<Salario> salarios = new List<Salario>();
		private List<AtestadoFuncionario> atestados = new List<AtestadoFuncionario>();
		private List<Dependente> dependentes = new List<Dependente>();
		private List<EstabilidadeFuncionario> estabilidades = new List<EstabilidadeFuncionario>();
		private List<BeneficioFuncionario> beneficios = new List<BeneficioFuncionario>();

		public FuncionarioMovimento()
		{
		}

		/// <summary>The employee's record (every property of Funcionario) and his payroll data.</summary>
		public FuncionarioMovimento(Funcionario funcionario)
		{
			foreach (PropertyInfo propriedade in typeof(Funcionario).GetProperties(BindingFlags.Instance | BindingFlags.Public))
				if (propriedade.CanRead && propriedade.CanWrite && propriedade.GetIndexParameters().Length == 0)
					propriedade.SetValue(this, propriedade.GetValue(funcionario, null), null);
			SetAdicionais(funcionario.GetAdicionais().Select(a => new AdicionalEmpregado(a)).ToArray());
			FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			if (info != null)
			{
				SetInformacaoAdicional(info);
				SetSalarios(info.GetSalarios().Select(s => new Salario(s)).ToArray());
				SetAtestados(info.GetAtestados());
				SetDependentes(info.GetDependentes());
				SetEstabilidades(info.GetEstabilidades());
				SetBeneficios(info.GetBeneficios());
			}
		}

		/// <summary>A copy, its lists its own (the salaries copied: a save gives them their adjustment).</summary>
		public FuncionarioMovimento(FuncionarioMovimento src)
			: this((Funcionario)src)
		{
			SetSalarios(src.GetSalarios().Select(s => new Salario(s)).ToArray());
			SetAtestados(src.GetAtestados());
			SetDependentes(src.GetDependentes());
			SetEstabilidades(src.GetEstabilidades());
			SetBeneficios(src.GetBeneficios());
		}

		/// <summary>The salaries, as the import and export layouts name them.</summary>
		public List<Salario> Salarios
		{
			get { return salarios; }
			set { salarios = value; }
		}

		public Salario[] GetSalarios()
		{
			return salarios.ToArray();
		}

		public void SetSalarios(Salario[] valores)
		{
			salarios = new List<Salario>(valores);
		}

		public AtestadoFuncionario[] GetAtestados()
		{
			return atestados.ToArray();
		}

		public void SetAtestados(AtestadoFuncionario[] valores)
		{
			atestados = new List<AtestadoFuncionario>(valores);
		}

		/// <summary>The dependants, as the import layout (DependenteImp) names them.</summary>
		public List<Dependente> Dependentes
		{
			get { return dependentes; }
		}

		public Dependente[] GetDependentes()
		{
			return dependentes.ToArray();
		}

		public void SetDependentes(Dependente[] valores)
		{
			dependentes = new List<Dependente>(valores);
		}

		public EstabilidadeFuncionario[] GetEstabilidades()
		{
			return estabilidades.ToArray();
		}

		public void SetEstabilidades(EstabilidadeFuncionario[] valores)
		{
			estabilidades = new List<EstabilidadeFuncionario>(valores);
		}

		public BeneficioFuncionario[] GetBeneficios()
		{
			return beneficios.ToArray();
		}

		public void SetBeneficios(BeneficioFuncionario[] valores)
		{
			beneficios = new List<BeneficioFuncionario>(valores);
		}
	}
}
