using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A calculation of the provisions of vacation and 13th salary for a competência: the employees
	/// whose provisions it holds (none given: all of the month's payroll).
	/// </summary>
	[Serializable]
	public class CalculoProvisao : ICloneable, IComparable
	{
		private List<uint> funcionarios = new List<uint>();

		public Competencia Competencia { get; set; } = Competencia.MinValue;

		/// <summary>Whether the provisions hold values changed by hand, kept by the next calculation when asked.</summary>
		public bool TemValoresAlterados { get; set; }

		/// <summary>Saving or deleting removes the competência's accounting entries, so that they are made again.</summary>
		public bool ExcluirContabilizacao { get; set; }

		public int QuantidadeFuncionarios
		{
			get { return funcionarios.Count; }
		}

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}

		public bool TemEmpregado(uint idFuncionario)
		{
			return funcionarios.Contains(idFuncionario);
		}

		public void AdicionaFuncionario(uint[] ids)
		{
			foreach (uint id in ids ?? new uint[0])
				if (!funcionarios.Contains(id))
					funcionarios.Add(id);
		}

		public void RemoveFuncionario(uint id)
		{
			funcionarios.Remove(id);
		}

		public void LimpaFuncionarios()
		{
			funcionarios.Clear();
		}

		public object Clone()
		{
			CalculoProvisao copia = (CalculoProvisao)MemberwiseClone();
			copia.funcionarios = new List<uint>(funcionarios);
			return copia;
		}

		public int CompareTo(object obj)
		{
			CalculoProvisao outro = obj as CalculoProvisao;
			return outro == null ? 1 : Competencia.CompareTo(outro.Competencia);
		}

		public override string ToString()
		{
			return "Cálculo de provisões da competência " + Competencia;
		}
	}
}
