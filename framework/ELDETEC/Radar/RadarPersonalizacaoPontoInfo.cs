namespace ELDETEC.Radar
{
	/// <summary>
	/// The customization of a company as the online time clock (Modulo.DFPontoOn) reads it.
	/// </summary>
	public class RadarPersonalizacaoPontoInfo : RadarPersonalizacaoBaseInfo
	{
	}
}
