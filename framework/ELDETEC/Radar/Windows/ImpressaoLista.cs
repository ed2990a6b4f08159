using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Prints the list of a grid as it shows it (its visible columns, one line per row) through a
	/// print preview.
	/// </summary>
	internal sealed class ImpressaoLista
	{
		private readonly string titulo;
		private readonly List<WKGridColumn> colunas;
		private readonly List<string[]> linhas = new List<string[]>();
		private readonly string[] cabecalho = new string[0];
		private int proximaLinha;
		private int pagina;

		private ImpressaoLista(WKGrid grid, string titulo)
		{
			this.titulo = titulo;
			// What the grid shows: the columns the user left visible, the texts of its rows (those
			// the form sets in LoadCellStyle included).
			List<DataGridViewColumn> visiveis = grid.GridControl.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
			colunas = visiveis.Select(c => (WKGridColumn)c.Tag).ToList();
			foreach (DataGridViewRow linha in grid.GridControl.Rows)
			{
				linhas.Add(visiveis.Select(c => Convert.ToString(linha.Cells[c.Index].Value)).ToArray());
			}
		}

		/// <summary>A report's lines under the titles of its columns.</summary>
		private ImpressaoLista(string titulo, string[] cabecalho, string[] titulosColunas, IEnumerable<string[]> linhas)
		{
			this.titulo = titulo;
			this.cabecalho = cabecalho;
			colunas = titulosColunas.Select(t => new WKGridColumn { Text = t }).ToList();
			this.linhas.AddRange(linhas);
		}

		public static void Visualiza(string titulo, string[] titulosColunas, IEnumerable<string[]> linhas, IWin32Window dono)
		{
			Visualiza(titulo, new string[0], titulosColunas, linhas, dono);
		}

		/// <summary>A report's lines under its header lines and the titles of its columns.</summary>
		public static void Visualiza(string titulo, string[] cabecalho, string[] titulosColunas, IEnumerable<string[]> linhas, IWin32Window dono)
		{
			Visualiza(new ImpressaoLista(titulo, cabecalho, titulosColunas, linhas), titulo, dono);
		}

		public static void Visualiza(WKGrid grid, string titulo, IWin32Window dono)
		{
			Visualiza(new ImpressaoLista(grid, titulo), titulo, dono);
		}

		private static void Visualiza(ImpressaoLista impressao, string titulo, IWin32Window dono)
		{
			// Made on another thread (a report's handler), the preview opens on its owner's.
			Control controle = dono as Control;
			if (controle != null && controle.InvokeRequired)
			{
				controle.Invoke(new Action(() => Visualiza(impressao, titulo, dono)));
				return;
			}
			using (PrintDocument documento = new PrintDocument())
			using (PrintPreviewDialog visualizacao = new PrintPreviewDialog())
			{
				documento.DocumentName = titulo;
				documento.BeginPrint += (s, e) => { impressao.proximaLinha = 0; impressao.pagina = 0; impressao.larguras = null; };
				documento.PrintPage += impressao.ImprimePagina;
				visualizacao.Document = documento;
				visualizacao.Text = "Imprimir - " + titulo;
				visualizacao.ShowDialog(dono);
			}
		}

		private float[] larguras;
		private float tamanho = 9f;

		/// <summary>
		/// The columns' widths (Larguras) and the size of the lines' font: 9 points, smaller where the page can't hold
		/// each figure of a line whole in 9, whatever the number of columns.
		/// </summary>
		private void Dimensiona(Graphics g, float pagina)
		{
			for (tamanho = 9f; ; tamanho = Math.Max(4f, tamanho * Math.Min(0.97f, pagina / larguras.Sum())))
				using (Font fonte = new Font(FontFamily.GenericSansSerif, tamanho))
				using (Font negrito = new Font(FontFamily.GenericSansSerif, tamanho, FontStyle.Bold))
				{
					larguras = Larguras(g, fonte, negrito, pagina);
					if (larguras.Sum() <= pagina + 0.01f || tamanho <= 4f)
						return;
				}
		}

		/// <summary>
		/// Each column's width: that of its widest figure (not a line's last text, which runs to the right margin: the
		/// last column takes what the columns from its own lack for it, as far as the page goes), no less than 20, and
		/// what the page leaves shared among the titles whose longest word (they wrap) needs more. The page is shared
		/// out in their proportion.
		/// </summary>
		private float[] Larguras(Graphics g, Font fonte, Font negrito, float pagina)
		{
			float[] figuras = colunas.Select(c => 20f).ToArray();
			foreach (string[] linha in linhas)
				for (int i = 0; i < linha.Length && i < figuras.Length; i++)
					if (i == figuras.Length - 1 || linha.Skip(i + 1).Any(t => !string.IsNullOrEmpty(t)))
						figuras[i] = Math.Max(figuras[i], g.MeasureString(linha[i] ?? string.Empty, fonte).Width + 4);
			foreach (string[] linha in linhas)
			{
				int i = Array.FindLastIndex(linha, t => !string.IsNullOrEmpty(t));
				if (i >= 0 && i < figuras.Length - 1)
					figuras[figuras.Length - 1] += Math.Max(0f, Math.Min(pagina - figuras.Sum(), g.MeasureString(linha[i], fonte).Width + 4 - figuras.Skip(i).Sum()));
			}
			float[] falta = figuras.Select((f, i) => Math.Max(0f, (colunas[i].Text ?? string.Empty).Split(' ').Max(p => g.MeasureString(p, negrito).Width + 4) - f)).ToArray();
			float parte = falta.Sum() <= 0 ? 0 : Math.Max(0f, Math.Min(1f, (pagina - figuras.Sum()) / falta.Sum()));
			return figuras.Select((f, i) => f + falta[i] * parte).ToArray();
		}

		private void ImprimePagina(object sender, PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle area = e.MarginBounds;
			if (larguras == null)
				Dimensiona(g, area.Width);
			using (Font fonte = new Font(FontFamily.GenericSansSerif, tamanho))
			using (Font negrito = new Font(FontFamily.GenericSansSerif, tamanho, FontStyle.Bold))
			using (Font fonteTitulo = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold))
			using (StringFormat semQuebra = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
			{
				pagina++;
				float y = area.Top;
				// The title wraps short of the page's number.
				string numero = "Página " + pagina;
				float larguraTitulo = Math.Max(1f, area.Width - g.MeasureString(numero, fonte).Width - 8);
				float alturaTitulo = g.MeasureString(titulo, fonteTitulo, (int)larguraTitulo).Height;
				g.DrawString(titulo, fonteTitulo, Brushes.Black, new RectangleF(area.Left, y, larguraTitulo, alturaTitulo));
				g.DrawString(numero, fonte, Brushes.Black, area.Right - g.MeasureString(numero, fonte).Width, y);
				y += alturaTitulo + 8;
				foreach (string linhaCabecalho in cabecalho)
				{
					g.DrawString(linhaCabecalho, fonte, Brushes.Black, area.Left, y);
					y += fonte.GetHeight(g) + 2;
				}
				if (cabecalho.Length > 0)
					y += 6;

				float total = Math.Max(1f, larguras.Sum());
				float[] x = new float[colunas.Count];
				float posicao = area.Left;
				for (int i = 0; i < colunas.Count; i++)
				{
					x[i] = posicao;
					posicao += area.Width * larguras[i] / total;
				}

				// The titles wrap within their columns.
				float[] espaco = x.Select((inicio, i) => (i + 1 < x.Length ? x[i + 1] : area.Right) - inicio - 4).ToArray();
				float alturaTitulos = negrito.GetHeight(g);
				for (int i = 0; i < colunas.Count; i++)
					alturaTitulos = Math.Max(alturaTitulos, g.MeasureString(colunas[i].Text ?? string.Empty, negrito, (int)Math.Max(1, espaco[i] + 4)).Height);
				for (int i = 0; i < colunas.Count; i++)
					g.DrawString(colunas[i].Text, negrito, Brushes.Black, new RectangleF(x[i], y, espaco[i] + 4, alturaTitulos));
				y += alturaTitulos + 2;
				g.DrawLine(Pens.Black, area.Left, y, area.Right, y);
				y += 4;

				float altura = fonte.GetHeight(g) + 2;
				while (proximaLinha < linhas.Count && y + altura <= area.Bottom)
				{
					string[] linha = linhas[proximaLinha++];
					for (int i = 0; i < linha.Length && i < x.Length; i++)
					{
						// The last text of a line (a report's subordinate line) runs to the right margin.
						bool ultimo = linha.Skip(i + 1).All(string.IsNullOrEmpty);
						float largura = (!ultimo && i + 1 < x.Length ? x[i + 1] : area.Right) - x[i] - 4;
						g.DrawString(linha[i], fonte, Brushes.Black, new RectangleF(x[i], y, largura, altura), semQuebra);
					}
					y += altura;
				}
				e.HasMorePages = proximaLinha < linhas.Count;
			}
		}
	}
}
