using System;
using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A work accident report (Comunicação de Acidente de Trabalho, cats.xml) saved with a leave
	/// (Afastamento.IdCAT): its kind, the accident's date, hours worked, place and description,
	/// the municipality of the accident and the witnesses.
	/// </summary>
	[Serializable]
	public class CAT
	{
		public uint Id { get; set; }

		public TipoCAT TipoCAT { get; set; } = TipoCAT.Inicial;

		/// <summary>The same as TipoCAT.</summary>
		public TipoCAT Tipo
		{
			get { return TipoCAT; }
			set { TipoCAT = value; }
		}

		public DateTime DataAcidente { get; set; }

		public Hora HorasTrabalhadas { get; set; } = Hora.Zero;

		public string Local { get; set; } = string.Empty;

		public string Descricao { get; set; } = string.Empty;

		public bool HouveAfastamento { get; set; } = true;

		public uint IdMunicipio { get; set; }

		public List<Testemunha> Testemunhas { get; set; } = new List<Testemunha>();
	}
}
