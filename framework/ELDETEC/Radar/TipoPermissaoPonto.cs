namespace ELDETEC.Radar
{
	public enum TipoPermissaoPonto
	{
		Avancado,
		Calculos, // Definir Cálculos (PNCalc)
		ApuracoesCalculos, // Apurações (PNCalc)
		Colete // the imports of punches and bank balances (PNCalc)
	}
}
