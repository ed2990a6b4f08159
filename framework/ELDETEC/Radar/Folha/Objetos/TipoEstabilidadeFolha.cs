using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A kind of job stability (data/estabilidades.xml: &lt;estabilidade codigo descricao/&gt;).</summary>
	[Serializable]
	public class TipoEstabilidadeFolha
	{
		public ushort Codigo { get; set; }

		public string Descricao { get; set; } = string.Empty;
	}
}
