/*
 * A code box whose F4 list is a fixed table of FGTS collection codes with their descriptions,
 * handed with the list's title to TabelaCodigosTextBox.
 */
using System.Collections.Generic;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Caixa do código de recolhimento do FGTS (GFIP); F4 lista os códigos da tabela.
	/// </summary>
	public class RecolhimentoTextBox : TabelaCodigosTextBox
	{
		/// <summary>
		/// Static, so every box shares this one array; its entries are in ascending order of code.
		/// </summary>
		private static readonly KeyValuePair<ushort, string>[] Codigos =
		{
			new KeyValuePair<ushort, string>(115, "Recolhimento ao FGTS e informações à Previdência Social"),
			new KeyValuePair<ushort, string>(130, "Trabalhador avulso portuário"),
			new KeyValuePair<ushort, string>(135, "Trabalhador avulso não portuário"),
			new KeyValuePair<ushort, string>(150, "Prestadora de serviços com cessão de mão de obra"),
			new KeyValuePair<ushort, string>(155, "Obra de construção civil - empreitada parcial"),
			new KeyValuePair<ushort, string>(211, "Cooperativa de trabalho"),
		};

		/// <summary>
		/// Each new box passes the same title and table to the base.
		/// </summary>
		public RecolhimentoTextBox()
			: base("Códigos de Recolhimento do FGTS", Codigos)
		{
		}
	}
}
