using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A transport voucher calculation: the month, the delivery period (InicioEntrega to
	/// TerminoEntrega) whose passes are calculated, the delivery date and the employees calculated.
	/// Calculations are ordered by month, then by the start of their period.
	/// </summary>
	[Serializable]
	public class CalculoValeTransporte : WKObject, IComparable
	{
		private List<uint> funcionarios = new List<uint>();

		public CalculoValeTransporte()
		{
		}

		public CalculoValeTransporte(CalculoValeTransporte outro)
		{
			Id = outro.Id;
			MesAno = outro.MesAno;
			InicioEntrega = outro.InicioEntrega;
			TerminoEntrega = outro.TerminoEntrega;
			DataEntrega = outro.DataEntrega;
			Observacoes = outro.Observacoes;
			funcionarios = new List<uint>(outro.funcionarios);
		}

		/// <summary>0 until the calculation is saved.</summary>
		public uint Id { get; set; }

		public MesAno MesAno { get; set; }

		public DateTime InicioEntrega { get; set; }

		public DateTime TerminoEntrega { get; set; }

		public DateTime DataEntrega { get; set; }

		public string Observacoes { get; set; } = string.Empty;

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}

		public void AdicionaFuncionario(uint idFuncionario)
		{
			if (!funcionarios.Contains(idFuncionario))
				funcionarios.Add(idFuncionario);
		}

		public void AdicionaFuncionario(uint[] idsFuncionarios)
		{
			foreach (uint id in idsFuncionarios)
				AdicionaFuncionario(id);
		}

		public void RemoveFuncionario(uint idFuncionario)
		{
			funcionarios.Remove(idFuncionario);
		}

		public void LimpaFuncionarios()
		{
			funcionarios.Clear();
		}

		public int CompareTo(object obj)
		{
			CalculoValeTransporte outro = (CalculoValeTransporte)obj;
			int mes = MesAno.CompareTo(outro.MesAno);
			return mes != 0 ? mes : InicioEntrega.CompareTo(outro.InicioEntrega);
		}

		protected override object CloneObject()
		{
			return new CalculoValeTransporte(this);
		}
	}
}
