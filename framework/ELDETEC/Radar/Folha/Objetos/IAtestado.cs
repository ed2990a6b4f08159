namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A record of the registers of certificates and exams (FPAtestados), which IAtestadosBiz keeps.</summary>
	public interface IAtestado
	{
		ushort Id { get; set; }

		ushort Codigo { get; set; }
	}
}
