namespace ELDETEC.Radar.Integracao.Financeiro
{
	/// <summary>
	/// Um campo de um registro de um leiaute CNAB de pagamento: sua posição (a primeira é 1) e
	/// tamanho, o formato, e o que traz: um dado do pagamento (Conteudo, o nome de uma propriedade de
	/// PagamentoCNAB, ou um dos totais do arquivo) ou um texto fixo (Valor).
	/// </summary>
	public class CampoCNABPagamento
	{
		public int Inicio { get; set; }

		public int Tamanho { get; set; }

		public TipoFormatoCampoCNAB Formato { get; set; }

		public string Conteudo { get; set; } = string.Empty;

		public string Valor { get; set; } = string.Empty;
	}
}
