using System.Collections;
using System.Collections.Generic;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Caixa do código de pagamento da GPS; F4 lista os códigos da tabela da Previdência.
	/// </summary>
	public class PagamentoGPSTextBox : F4TextBox
	{
		private static readonly KeyValuePair<ushort, string>[] Codigos =
		{
			new KeyValuePair<ushort, string>(2003, "Simples - CNPJ"),
			new KeyValuePair<ushort, string>(2100, "Empresas em geral - CNPJ"),
			new KeyValuePair<ushort, string>(2208, "Empresas em geral - CEI"),
			new KeyValuePair<ushort, string>(2305, "Entidades filantrópicas com isenção - CNPJ"),
			new KeyValuePair<ushort, string>(2402, "Órgãos do Poder Público - CNPJ"),
		};

		protected override string DescricaoSelecao
		{
			get { return "Códigos de Pagamento da GPS"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return Codigos;
		}

		protected override string GetCodigo(object registro)
		{
			return ((KeyValuePair<ushort, string>)registro).Key.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((KeyValuePair<ushort, string>)registro).Value;
		}
	}
}
