/*
 * A value key pairing an employee with a cost centre, for dictionaries and sets; two keys are
 * equal when both ids match.
 */
using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>An employee's pay sheets by cost centre (IdCentroCusto 0: the company's sheet).</summary>
	[Serializable]
	public struct ChaveFuncionarioCC : IEquatable<ChaveFuncionarioCC>
	{
		public ChaveFuncionarioCC(uint idFuncionario, ushort idCentroCusto)
			: this()
		{
			IdFuncionario = idFuncionario;
			IdCentroCusto = idCentroCusto;
		}

		public uint IdFuncionario { get; private set; }

		public ushort IdCentroCusto { get; private set; }

		public bool Equals(ChaveFuncionarioCC outra)
		{
			return IdFuncionario == outra.IdFuncionario && IdCentroCusto == outra.IdCentroCusto;
		}

		public override bool Equals(object obj)
		{
			return obj is ChaveFuncionarioCC && Equals((ChaveFuncionarioCC)obj);
		}

		public override int GetHashCode()
		{
			// The employee id times 397, XOR the cost centre: (1, 2) hashes to 397 ^ 2 = 399.
			return (int)IdFuncionario * 397 ^ IdCentroCusto;
		}
	}
}
