namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A característica de uma filial para o INSS (filiaisFolha.xml, caracteristica): urbana, ou
	/// rural (produtor rural); Nenhuma quando não informada.
	/// </summary>
	public enum TipoCaracteristica
	{
		Nenhuma = 0,
		Urbana,
		Rural
	}
}
