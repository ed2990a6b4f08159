using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>
	/// A coparticipation of an employee (IdVinculo) in a competência: the benefit and plan, the
	/// holder's value (ValorCalculado) and each dependant's (Dependentes).
	/// </summary>
	public class PlanoSaudeCoparticipacaoFuncionario : WKObject
	{
		public uint Id { get; set; }

		public uint IdVinculo { get; set; }

		public MesAno MesAno { get; set; } = MesAno.MinValue;

		public ushort IdBeneficio { get; set; }

		public ushort IdPlano { get; set; }

		/// <summary>The holder's value.</summary>
		public decimal ValorCalculado { get; set; }

		public List<BeneficioCalculadoValor> Dependentes { get; set; } = new List<BeneficioCalculadoValor>();

		public BeneficioCalculadoValor[] GetDependentes()
		{
			return Dependentes.ToArray();
		}

		public void AdicionaDependente(BeneficioCalculadoValor dependente)
		{
			Dependentes.Add(dependente);
		}

		public bool TemDependentes()
		{
			return Dependentes.Count > 0;
		}

		/// <summary>The holder or a dependant has a value.</summary>
		public bool TemValor()
		{
			return ValorCalculado != 0 || Dependentes.Any(d => d.ValorCalculado != 0);
		}

		protected override object CloneObject()
		{
			PlanoSaudeCoparticipacaoFuncionario copia = (PlanoSaudeCoparticipacaoFuncionario)base.CloneObject();
			copia.Dependentes = Dependentes.Select(d => (BeneficioCalculadoValor)d.Clone()).ToList();
			return copia;
		}
	}
}
