using System;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>An employee's salary from a date on: the value, its kind, its history (IdHistorico) and salary range (IdFaixa) (funcionarios.xml, &lt;folha&gt;&lt;salario&gt;).</summary>
	[Serializable]
	public class Salario
	{
		public Salario()
		{
		}

		public Salario(Salario src)
		{
			Data = src.Data;
			Valor = src.Valor;
			TipoSalario = src.TipoSalario;
			IdHistorico = src.IdHistorico;
			IdFaixa = src.IdFaixa;
			CodigoReajusteSalarial = src.CodigoReajusteSalarial;
		}

		public DateTime Data { get; set; }

		public decimal Valor { get; set; }

		/// <summary>The value, as the salary screens name it.</summary>
		public decimal ValorSalario
		{
			get { return Valor; }
			set { Valor = value; }
		}

		/// <summary>How the salary is set from this date (Normal: a monthly salary).</summary>
		public TipoSalario TipoSalario { get; set; }

		public ushort IdHistorico { get; set; }

		public ushort IdFaixa { get; set; }

		/// <summary>The salary adjustment (FPReaSal) that set this salary; MinValue: none.</summary>
		public WK.ChaveComposta CodigoReajusteSalarial { get; set; } = WK.ChaveComposta.MinValue;
	}
}
