using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A collective vacation of a branch: the same dates for the employees given, each of whom gets
	/// a CalculoFerias (IdFeriasColetivas) in his acquisition period.
	/// </summary>
	[Serializable]
	public class FeriasColetivas : DefinicaoPeriodoFerias, ICloneable
	{
		private List<uint> funcionarios = new List<uint>();

		public uint Id { get; set; }

		public ushort Codigo { get; set; }

		public ushort IdFilial { get; set; }

		/// <summary>Only planned: the employees' vacations are not calculated.</summary>
		public bool Programacao { get; set; }

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}

		public void AdicionaFuncionario(uint idFuncionario)
		{
			if (!funcionarios.Contains(idFuncionario))
				funcionarios.Add(idFuncionario);
		}

		public void AdicionaFuncionario(IEnumerable<uint> idsFuncionarios)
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

		public bool TemFuncionarios
		{
			get { return funcionarios.Count > 0; }
		}

		public bool TemFuncionario(uint idFuncionario)
		{
			return funcionarios.Contains(idFuncionario);
		}

		/// <summary>MP 927/2020: the calculation that pays later the third of vacations already taken.</summary>
		public bool CalculoMP927UmTerco { get; set; }

		/// <summary>The MP 927/2020 kind of the vacation, from CalculoMP927UmTerco and CalculoMP927Ferias.</summary>
		public InfosMP927 InfosMP927
		{
			get { return new InfosMP927 { Tipo = CalculoMP927UmTerco ? TipoInfoMP927.UmTerco : CalculoMP927Ferias ? TipoInfoMP927.Ferias : TipoInfoMP927.Nenhuma }; }
		}

		public int QuantidadeFuncionarios
		{
			get { return funcionarios.Count; }
		}

		/// <summary>The first day of the vacation: the rest's or the sold days', whichever comes first.</summary>
		public DateTime MenorInicio
		{
			get
			{
				DateTime[] inicios = new[] { DataInicio, DataInicioAbonoPecuniario }.Where(d => d != DateTime.MinValue).ToArray();
				return inicios.Length == 0 ? DateTime.MinValue : inicios.Min();
			}
		}

		/// <summary>The date whose month the vacation is calculated in.</summary>
		public DateTime DataInicioCalculo
		{
			get { return DataInicioPeriodoFerias; }
		}

		public string PeriodoFerias
		{
			get { return DataInicio == DateTime.MinValue ? string.Empty : string.Format("{0:dd/MM/yyyy} a {1:dd/MM/yyyy}", DataInicio, DataTermino); }
		}

		public string PeriodoAbono
		{
			get { return DataInicioAbonoPecuniario == DateTime.MinValue ? string.Empty : string.Format("{0:dd/MM/yyyy} a {1:dd/MM/yyyy}", DataInicioAbonoPecuniario, DataTerminoAbonoPecuniario); }
		}

		public object Clone()
		{
			FeriasColetivas copia = (FeriasColetivas)MemberwiseClone();
			copia.funcionarios = new List<uint>(funcionarios);
			return copia;
		}
	}
}
