namespace ELDETEC.Radar.Windows.CNAB
{
	/// <summary>
	/// O uso de um leiaute CNAB: o arquivo que o banco devolve (Recebimento). Outros usos entram com
	/// quem os grava.
	/// </summary>
	public enum TipoLeiauteCNAB
	{
		Recebimento
	}
}
