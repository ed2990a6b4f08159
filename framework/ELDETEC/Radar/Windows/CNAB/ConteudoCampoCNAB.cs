namespace ELDETEC.Radar.Windows.CNAB
{
	/// <summary>O que um campo de um leiaute CNAB traz (código do banco, valor pago, ...).</summary>
	public class ConteudoCampoCNAB
	{
		public string Descricao { get; set; }
	}
}
