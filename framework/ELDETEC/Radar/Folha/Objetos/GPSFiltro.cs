using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The GPS of the competências between the two given (none: any) and of the branches added (none: all).</summary>
	public class GPSFiltro
	{
		private readonly List<ushort> filiais = new List<ushort>();

		public Competencia CompetenciaInicial { get; set; }

		public Competencia CompetenciaFinal { get; set; }

		public void AdicionaFilial(params ushort[] ids)
		{
			filiais.AddRange(ids);
		}

		public bool Atende(GPS gps)
		{
			return (CompetenciaInicial == null || gps.Competencia >= CompetenciaInicial)
				&& (CompetenciaFinal == null || gps.Competencia <= CompetenciaFinal)
				&& (filiais.Count == 0 || filiais.Contains(gps.IdFilial));
		}
	}
}
