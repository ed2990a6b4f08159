namespace ELDETEC.Radar.Folha.Biz.DominioNIS
{
	/// <summary>A return code of the NIS files: its gravity, description and what to do about it (mensagensNIS.xml).</summary>
	public class MensagemNIS
	{
		public uint Codigo { get; set; }

		public string Gravidade { get; set; } = string.Empty;

		public string Descricao { get; set; } = string.Empty;

		public string Acao { get; set; } = string.Empty;
	}
}
