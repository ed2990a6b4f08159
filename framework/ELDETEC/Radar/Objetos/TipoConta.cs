namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Tipo de um centro de custo: Sintetico (título, agrupa outros) ou Analitico; T e A são as
	/// letras dos mesmos tipos.
	/// </summary>
	public enum TipoConta
	{
		Indefinido = 0,
		Sintetico = 1,
		T = Sintetico,
		Analitico = 2,
		A = Analitico
	}
}
