namespace ELDETEC.Radar.eSocial
{
	/// <summary>The phases in which the eSocial came into force: 1, the employer and its tables; 2, the workers; 3, the payroll; 4, health and safety.</summary>
	public enum FasesImplantacaoeSocial : byte
	{
		Fase1 = 1,
		Fase2 = 2,
		Fase3 = 3,
		Fase4 = 4
	}
}
