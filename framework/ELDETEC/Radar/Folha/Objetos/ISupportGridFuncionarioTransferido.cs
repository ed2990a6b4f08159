namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The names that FPTransf's grid of transferred employees shows beside their ids.</summary>
	public interface ISupportGridFuncionarioTransferido
	{
		string NomeFuncionario { get; set; }
		string DescricaoDeptoDestino { get; set; }
		string DescricaoCargoDestino { get; set; }
		string DescricaoSindicato { get; set; }
		string DescricaoEscala { get; set; }
		string DescCentroCusto { get; set; }
	}
}
