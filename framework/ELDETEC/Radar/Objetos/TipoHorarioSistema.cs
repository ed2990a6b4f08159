namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// O tipo de um horário: Normal para os da empresa; os demais são os horários que o sistema
	/// cria (folga, descanso semanal, ...).
	/// </summary>
	public enum TipoHorarioSistema
	{
		Normal = 0,
		Folga,
		FolgaExtra,
		Descanso,
		Facultativo,
		Auxiliar,
		CPT,
		CPZ,
		Coberturista
	}
}
