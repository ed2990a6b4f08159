using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>An employee's termination.</summary>
	[Serializable]
	public class Rescisao
	{
		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		/// <summary>The date of the dismissal.</summary>
		public DateTime Data { get; set; }

		/// <summary>The FGTS of the month of the dismissal, paid with the GRRF.</summary>
		public decimal ValorFGTSMes { get; set; }

		/// <summary>The FGTS of the month before, when still unpaid, paid with the GRRF.</summary>
		public decimal ValorFGTSMesAnterior { get; set; }

		/// <summary>The fine on the FGTS balance (multa rescisória), paid with the GRRF.</summary>
		public decimal ValorMultaFGTS { get; set; }

		/// <summary>
		/// The days of notice still due at the dismissal: the notice's days counted from its start,
		/// less those already gone by on dataDemissao (none below 0).
		/// </summary>
		public static ushort GetQuantidadeDiasApuradosAvisoPrevio(DateTime dataDemissao, DateTime dataAvisoPrevio, ushort diasAvisoPrevio)
		{
			int decorridos = dataDemissao == DateTime.MinValue || dataAvisoPrevio == DateTime.MinValue ? 0 : Math.Max(0, (dataDemissao.Date - dataAvisoPrevio.Date).Days);
			return (ushort)Math.Max(0, diasAvisoPrevio - decorridos);
		}
	}
}
