using System;
using System.Collections.Generic;
using System.Linq;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Text box of the complements of a history: it shows MascaraComplemento (the history's
	/// description) with each "*" replaced by its complement, and what is typed in place of the
	/// "*"s are the Complementos. With the mask "*" the whole text is the one complement; a mask
	/// without "*" takes no complement (the box is read-only). On entering, the caret goes to the
	/// complement of index Posicao.
	/// </summary>
	public class ComplementoTextBox : WKTextBox
	{
		private string mascara = "*";

		public string MascaraComplemento
		{
			get { return mascara; }
			set
			{
				List<string> atuais = LeComplementos();
				mascara = value ?? string.Empty;
				Monta(atuais);
			}
		}

		public int Posicao { get; set; }

		public ComplementoHistorico Complementos
		{
			get { return new ComplementoHistorico(LeComplementos()); }
			set { Monta(value == null ? new List<string>() : value.Itens); }
		}

		private string[] Fixos
		{
			get { return mascara.Split('*'); }
		}

		private void Monta(IList<string> itens)
		{
			string[] fixos = Fixos;
			ReadOnly = fixos.Length == 1;
			string texto = fixos.Length == 1 ? string.Empty : fixos[0];
			for (int i = 1; i < fixos.Length; i++)
				texto += (i - 1 < itens.Count ? itens[i - 1] : string.Empty) + fixos[i];
			Text = texto;
		}

		/// <summary>The texts between the fixed parts of the mask, in order.</summary>
		private List<string> LeComplementos()
		{
			List<string> itens = new List<string>();
			string[] fixos = Fixos;
			int n = fixos.Length - 1;
			string texto = Text;
			int pos = texto.StartsWith(fixos[0], StringComparison.Ordinal) ? fixos[0].Length : 0;
			for (int i = 1; i <= n; i++)
			{
				string fixo = fixos[i];
				int fim;
				if (i == n)
					fim = fixo.Length > 0 && texto.EndsWith(fixo, StringComparison.Ordinal) && texto.Length - fixo.Length >= pos ? texto.Length - fixo.Length : texto.Length;
				else
					fim = fixo.Length > 0 ? texto.IndexOf(fixo, pos, StringComparison.Ordinal) : pos;
				if (fim < 0)
					fim = texto.Length;
				itens.Add(texto.Substring(pos, fim - pos));
				pos = Math.Min(texto.Length, fim + fixo.Length);
			}
			return itens;
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			string[] fixos = Fixos;
			List<string> itens = LeComplementos();
			if (itens.Count == 0)
				return;
			int indice = Math.Max(0, Math.Min(Posicao, itens.Count - 1));
			int inicio = fixos[0].Length + itens.Take(indice).Select((item, i) => item.Length + fixos[i + 1].Length).Sum();
			Select(Math.Min(inicio, TextLength), itens[indice].Length);
		}
	}
}
