using System.Text;

namespace WK
{
	/// <summary>Montagem de textos.</summary>
	public static class Texto
	{
		/// <summary>
		/// A descrição de um histórico com cada "*" trocado pelo complemento da sua ordem (sem
		/// complemento, o "*" sai vazio).
		/// </summary>
		public static string MontaComplemento(string descricao, ComplementoHistorico complemento)
		{
			StringBuilder texto = new StringBuilder();
			int indice = 0;
			foreach (char c in descricao ?? string.Empty)
			{
				if (c != '*')
					texto.Append(c);
				else if (complemento != null && indice < complemento.Itens.Count)
					texto.Append(complemento.Itens[indice++]);
			}
			return texto.ToString();
		}
	}
}
