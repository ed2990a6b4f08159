using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>What tells a GPS of a month from the others: its kind, whose contributions and the complementary payroll's reason.</summary>
	public class GPSIndice
	{
		public GPSIndice()
		{
		}

		public GPSIndice(GPS gps)
		{
			TipoGPS = gps.TipoGPS;
			TipoGPSEmpresa = gps.TipoGPSEmpresa;
			MotivoFolhaComplementar = gps.MotivoFolhaComplementar;
			IdGPS = gps.Id;
			Competencia = gps.Competencia;
			Referencia = gps.Referencia;
			IdFilial = gps.IdFilial;
			IdCentroCusto = gps.IdCentroCusto;
			IdFuncionario = gps.IdFuncionario;
			IdTerceiro = gps.IdTerceiro;
			DataPagamento = gps.DataPagamento;
		}

		public TipoGPS TipoGPS { get; set; }

		public TipoGPSEmpresa TipoGPSEmpresa { get; set; }

		public TipoMotivoComplementar MotivoFolhaComplementar { get; set; }

		/// <summary>The GPS's key: its month and id.</summary>
		public WK.ChaveComposta Codigo
		{
			get { return new WK.ChaveComposta(Competencia.ParaMesAno(), IdGPS); }
		}

		public uint IdGPS { get; set; }

		public WK.Competencia Competencia { get; set; } = WK.Competencia.MinValue;

		public WK.Competencia Referencia { get; set; } = WK.Competencia.MinValue;

		public ushort IdFilial { get; set; }

		public ushort IdCentroCusto { get; set; }

		public uint IdFuncionario { get; set; }

		public ushort IdTerceiro { get; set; }

		public System.DateTime DataPagamento { get; set; }
	}
}
