namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The employees whose notices of dismissal a document is issued for.</summary>
	public class FiltroDocumentoAvisoPrevio
	{
		public uint[] IdsFuncionarios { get; set; } = new uint[0];
	}
}
