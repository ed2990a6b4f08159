namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The codes and names of a transfer's origin and destination that FPTransf's list shows.</summary>
	public interface ISupportGridTransferencia
	{
		ushort CodigoOrigem { get; set; }
		string NomeOrigem { get; set; }
		ushort CodigoDestino { get; set; }
		uint CodigoDestinoTerceiro { get; set; }
		string NomeDestino { get; set; }
	}
}
