using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>What tells a GPS of a month from the others: its kind, whose contributions and the complementary payroll's reason.</summary>
	public class GPSIndice
	{
		public GPSIndice(GPS gps)
		{
			TipoGPS = gps.TipoGPS;
			TipoGPSEmpresa = gps.TipoGPSEmpresa;
			MotivoFolhaComplementar = gps.MotivoFolhaComplementar;
		}

		public TipoGPS TipoGPS { get; private set; }

		public TipoGPSEmpresa TipoGPSEmpresa { get; private set; }

		public TipoMotivoComplementar MotivoFolhaComplementar { get; private set; }
	}
}
