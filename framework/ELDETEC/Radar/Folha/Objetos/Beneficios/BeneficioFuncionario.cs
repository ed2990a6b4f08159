using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>
	/// A benefit's plan that an employee holds: the holder's card number, the months it is in
	/// force (from Inicio, up to the day Termino) and the dependants enrolled in it.
	/// </summary>
	public class BeneficioFuncionario : WKObject
	{
		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		public ushort IdBeneficio { get; set; }

		public ushort IdPlano { get; set; }

		/// <summary>The holder's card number.</summary>
		public string Numero { get; set; } = string.Empty;

		public MesAno Inicio { get; set; } = MesAno.MinValue;

		/// <summary>The last day in force (MaxValue: open).</summary>
		public DateTime Termino { get; set; } = DateTime.MaxValue;

		public List<BeneficioDependente> Dependentes { get; set; } = new List<BeneficioDependente>();

		/// <summary>In force in some month from inicio to termino.</summary>
		public bool Vigente(MesAno inicio, MesAno termino)
		{
			return Inicio <= termino && Termino >= inicio.DataInicial;
		}

		/// <summary>The card number is the holder's or a dependant's.</summary>
		public bool TemCarteirinha(string numero)
		{
			return Numero == numero || Dependentes.Any(d => d.Numero == numero);
		}
	}
}
