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
		Coberturista,
		/// <summary>Normal, worked on Sundays.</summary>
		NormalDomingo,
		/// <summary>Normal, worked on holidays.</summary>
		NormalFeriado,
		/// <summary>The weekly paid rest of a schedule that works Saturdays.</summary>
		DSR,
		/// <summary>The weekly paid rest (descanso semanal remunerado) on Saturday.</summary>
		DescansoSemanalRemunerado
	}
}
