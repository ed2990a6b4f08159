using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>An employee's termination.</summary>
	[Serializable]
	public class Rescisao
	{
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
