using System;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A social security payment slip (GPS) of a month, as the payroll generated it (gps.xml).</summary>
	[Serializable]
	public class GPS
	{
		public uint Id { get; set; }

		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public ushort IdFilial { get; set; }

		/// <summary>The cost centre the slip was generated for (0: the whole branch).</summary>
		public ushort IdCentroCusto { get; set; }

		public TipoGPS TipoGPS { get; set; }

		public TipoGPSEmpresa TipoGPSEmpresa { get; set; }

		public TipoMotivoComplementar MotivoFolhaComplementar { get; set; }

		public decimal Valor { get; set; }
	}
}
