namespace ELDETEC.Radar.Biz
{
	/// <summary>The company's table of pay items (eventos.xml) as a whole, beside EventoBiz's items one by one.</summary>
	public class TabelaEventoBiz : BaseBiz
	{
		public TabelaEventoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}
	}
}
