using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Uma verba de processo trabalhista (verbasProcesso.xml): o código, a descrição, a característica
	/// e as incidências de INSS, FGTS e IRRF; DecimoTerceiro põe o valor nas bases do 13º salário.
	/// </summary>
	[Serializable]
	public class VerbaProcesso : WKObject
	{
		public ushort Id { get; set; }

		public ushort Codigo { get; set; }

		public string Descricao { get; set; } = string.Empty;

		public CaracteristicaVerbas Caracteristica { get; set; }

		public bool IncideINSS { get; set; }

		public bool IncideFGTS { get; set; }

		public bool IncideIRRF { get; set; }

		public bool DecimoTerceiro { get; set; }
	}
}
