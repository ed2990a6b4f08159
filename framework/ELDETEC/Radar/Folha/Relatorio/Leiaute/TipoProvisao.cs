using WK;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The provisions a report lists: vacation (férias, 1/3, INSS, FGTS), 13º or both.</summary>
	public enum TipoProvisao
	{
		[EnumDescricao("Férias e 13º Salário")] Todas = 0,
		[EnumDescricao("Férias")] Ferias = 1,
		[EnumDescricao("13º Salário")] DecimoTerceiro = 2
	}
}
