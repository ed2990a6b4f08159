using System;
using System.Reflection;

namespace WK
{
	/// <summary>
	/// Classificações são níveis numéricos separados por ponto, como "01.02.003".
	/// </summary>
	public static class ClassificacaoHelper
	{
		/// <summary>
		/// Ordena pela propriedade Classificacao dos itens, nível a nível pelo número: "01" vem
		/// antes de "01.01", que vem antes de "02".
		/// </summary>
		public static void OrdenaClassificacao<T>(T[] itens)
		{
			if (itens == null)
				return;
			PropertyInfo prop = typeof(T).GetProperty("Classificacao");
			if (prop == null)
				throw new ArgumentException(typeof(T).Name + " não possui classificação.");
			// Sort estável: itens com a mesma classificação ficam na ordem em que vieram.
			T[] copia = (T[])itens.Clone();
			int[] ordem = new int[itens.Length];
			for (int i = 0; i < ordem.Length; i++)
				ordem[i] = i;
			Array.Sort(ordem, (a, b) =>
			{
				int r = ComparaClassificacao((string)prop.GetValue(copia[a], null), (string)prop.GetValue(copia[b], null));
				return r != 0 ? r : a.CompareTo(b);
			});
			for (int i = 0; i < ordem.Length; i++)
				itens[i] = copia[ordem[i]];
		}

		public static int ComparaClassificacao(string x, string y)
		{
			string[] nx = (x ?? string.Empty).Split('.');
			string[] ny = (y ?? string.Empty).Split('.');
			for (int i = 0; i < nx.Length && i < ny.Length; i++)
			{
				long vx, vy;
				int r = (long.TryParse(nx[i], out vx) && long.TryParse(ny[i], out vy)) ? vx.CompareTo(vy) : string.CompareOrdinal(nx[i], ny[i]);
				if (r != 0)
					return r;
			}
			return nx.Length.CompareTo(ny.Length);
		}

		/// <summary>
		/// A máscara em noves por nível, qualquer que seja o caractere de cada dígito: "##.###" dá
		/// "99.999"; níveis vazios são descartados.
		/// </summary>
		public static string FormataMascara(string mascara)
		{
			if (string.IsNullOrEmpty(mascara))
				return string.Empty;
			string[] niveis = mascara.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < niveis.Length; i++)
				niveis[i] = new string('9', niveis[i].Trim().Length);
			return string.Join(".", niveis);
		}

		/// <summary>
		/// Troca a classificação pela mesma com as larguras da máscara (ver AplicaMascara).
		/// </summary>
		public static void TrocaClassificacao(string mascara, ref string classificacao)
		{
			classificacao = AplicaMascara(classificacao, mascara);
		}

		/// <summary>
		/// Verdadeiro quando filho está abaixo de pai na árvore ("01.02" está abaixo de "01").
		/// </summary>
		public static bool IsChild(string pai, string filho)
		{
			return !string.IsNullOrEmpty(pai) && filho != null && filho.StartsWith(pai + ".");
		}

		/// <summary>
		/// Reescreve a classificação com a largura de cada nível da máscara, completando com
		/// zeros: "1.2" com "99.999" dá "01.002".
		/// </summary>
		public static string AplicaMascara(string classificacao, string mascara)
		{
			if (string.IsNullOrEmpty(classificacao) || string.IsNullOrEmpty(mascara))
				return classificacao;
			string[] niveis = classificacao.Split('.');
			string[] mask = mascara.Split('.');
			if (niveis.Length > mask.Length)
				throw new WKConsistenciaException(string.Format("A classificação {0} não cabe na máscara {1}.", classificacao, mascara));
			for (int i = 0; i < niveis.Length; i++)
			{
				string numero = Conversao.ParaUshort(niveis[i]).ToString();
				if (numero.Length > mask[i].Length)
					throw new WKConsistenciaException(string.Format("A classificação {0} não cabe na máscara {1}.", classificacao, mascara));
				niveis[i] = numero.PadLeft(mask[i].Length, '0');
			}
			return string.Join(".", niveis);
		}
	}
}
