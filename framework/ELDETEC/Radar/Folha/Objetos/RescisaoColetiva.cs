using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A collective termination: the motive, internal reason, dismissal and notice dates shared by
	/// its employees, and the employees' terminations (rescisoes.xml) it computed.
	/// </summary>
	[Serializable]
	public class RescisaoColetiva : RescisaoBase
	{
		private List<uint> rescisoes = new List<uint>();

		public RescisaoColetiva()
		{
		}

		public RescisaoColetiva(RescisaoColetiva outra)
		{
			Id = outra.Id;
			CodigoMotivo = outra.CodigoMotivo;
			MotivoInterno = outra.MotivoInterno;
			DataDemissao = outra.DataDemissao;
			InicioAvisoPrevio = outra.InicioAvisoPrevio;
			TipoRescisao = outra.TipoRescisao;
			rescisoes = new List<uint>(outra.rescisoes);
		}

		public ushort CodigoMotivo { get; set; }

		public MotivoInternoRescisao MotivoInterno { get; set; }

		public DateTime DataDemissao { get; set; }

		public DateTime InicioAvisoPrevio { get; set; }

		/// <summary>Normal (OK) or Simulada (Simular): the employees' terminations are of the same kind.</summary>
		public TipoRescisao TipoRescisao { get; set; }

		/// <summary>The ids of the employees' terminations.</summary>
		public uint[] GetRescisoes()
		{
			return rescisoes.ToArray();
		}

		public void SetRescisoes(IEnumerable<uint> ids)
		{
			rescisoes = new List<uint>(ids);
		}
	}
}
