/*
 * Base of boxes whose F4 list is a fixed table of codes. A subclass passes the list's title and
 * the code-description pairs, and each pair shows its key as the code and its value as the
 * description.
 */
using System.Collections;
using System.Collections.Generic;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Caixa de um código de uma tabela fixa (código e descrição); F4 lista a tabela.
	/// </summary>
	public abstract class TabelaCodigosTextBox : F4TextBox
	{
		private readonly string descricaoSelecao;
		private readonly KeyValuePair<ushort, string>[] codigos;

		protected TabelaCodigosTextBox(string descricaoSelecao, KeyValuePair<ushort, string>[] codigos)
		{
			this.descricaoSelecao = descricaoSelecao;
			this.codigos = codigos;
		}

		protected override string DescricaoSelecao
		{
			get { return descricaoSelecao; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			// The array is returned as passed to the constructor, in its order.
			return codigos;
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
