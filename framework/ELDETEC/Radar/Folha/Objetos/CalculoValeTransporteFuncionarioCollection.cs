/*
 * A plain List of per-employee results; the second constructor copies the sequence's items into a
 * new list that shares the same item objects.
 */
using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The employees' results of one transport voucher calculation.</summary>
	[Serializable]
	public class CalculoValeTransporteFuncionarioCollection : List<CalculoValeTransporteFuncionario>
	{
		public CalculoValeTransporteFuncionarioCollection()
		{
		}

		public CalculoValeTransporteFuncionarioCollection(IEnumerable<CalculoValeTransporteFuncionario> calculos)
			: base(calculos)
		{
		}
	}
}
