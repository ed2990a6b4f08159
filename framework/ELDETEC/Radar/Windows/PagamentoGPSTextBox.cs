using System.Collections.Generic;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Caixa do código de pagamento da GPS; F4 lista os códigos da tabela da Previdência.
	/// </summary>
	public class PagamentoGPSTextBox : TabelaCodigosTextBox
	{
		private static readonly KeyValuePair<ushort, string>[] Codigos =
		{
			new KeyValuePair<ushort, string>(2003, "Simples - CNPJ"),
			new KeyValuePair<ushort, string>(2100, "Empresas em geral - CNPJ"),
			new KeyValuePair<ushort, string>(2208, "Empresas em geral - CEI"),
			new KeyValuePair<ushort, string>(2305, "Entidades filantrópicas com isenção - CNPJ"),
			new KeyValuePair<ushort, string>(2402, "Órgãos do Poder Público - CNPJ"),
		};

		public PagamentoGPSTextBox()
			: base("Códigos de Pagamento da GPS", Codigos)
		{
		}
	}
}
