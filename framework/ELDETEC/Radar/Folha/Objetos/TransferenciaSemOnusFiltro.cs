using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Selects the transfers dated between the two dates (both included).</summary>
	public class TransferenciaSemOnusFiltro
	{
		public DateTime DataTransferenciaInicial { get; set; } = DateTime.MinValue;

		public DateTime DataTransferenciaFinal { get; set; } = DateTime.MaxValue;

		/// <summary>Whether either date narrows the list.</summary>
		public bool TemFiltro
		{
			get { return DataTransferenciaInicial != DateTime.MinValue || DataTransferenciaFinal != DateTime.MaxValue; }
		}
	}
}
