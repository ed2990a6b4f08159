using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The passes of one line that a transport voucher calculation gave an employee: the days of
	/// the period the voucher was in force (Inicio to Termino), the quantity of passes and the fare
	/// in force; their value is Quantidade × ValorTarifa.
	/// </summary>
	[Serializable]
	public class LinhaTransporteCalculada : WKObject
	{
		public LinhaTransporteCalculada()
		{
		}

		public LinhaTransporteCalculada(LinhaTransporteCalculada outra)
		{
			IdFuncionario = outra.IdFuncionario;
			IdLinhaTransporte = outra.IdLinhaTransporte;
			TipoDeslocamento = outra.TipoDeslocamento;
			Inicio = outra.Inicio;
			Termino = outra.Termino;
			Quantidade = outra.Quantidade;
			ValorTarifa = outra.ValorTarifa;
		}

		public uint IdFuncionario { get; set; }

		public ushort IdLinhaTransporte { get; set; }

		public TipoDeslocamento TipoDeslocamento { get; set; }

		public DateTime Inicio { get; set; }

		public DateTime Termino { get; set; }

		public ushort Quantidade { get; set; }

		public decimal ValorTarifa { get; set; }

		public decimal ValorTotal
		{
			get { return Quantidade * ValorTarifa; }
		}

		protected override object CloneObject()
		{
			return new LinhaTransporteCalculada(this);
		}
	}
}
