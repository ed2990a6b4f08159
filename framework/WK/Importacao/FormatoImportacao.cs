namespace WK.Importacao
{
	/// <summary>
	/// The separators of the import and export files, for the classes that split a cell themselves;
	/// an instance is the format chosen for an unattended import (ImportacaoTextBox): the
	/// predefined model of the function (PadraoAutoImp) or a layout saved under Nome.
	/// </summary>
	public sealed class FormatoImportacao
	{
		public static readonly FormatoImportacao Atual = new FormatoImportacao();

		public FormatoImportacao()
		{
			Nome = string.Empty;
			CaractereSeparador = FormatoArquivoImportacao.SeparadorColuna;
		}

		/// <summary>Separates the values of a list in a cell.</summary>
		public char CaractereSeparadorLista
		{
			get { return FormatoArquivoImportacao.SeparadorLista; }
		}

		/// <summary>The saved layout's name; empty: the function's predefined model.</summary>
		public string Nome { get; set; }

		/// <summary>The predefined model of the unattended imports: each line begins with the quoted origin company ("01";...).</summary>
		public bool PadraoAutoImp { get; set; }

		/// <summary>Fields of fixed widths, without a separator (the suite's layouts are all delimited).</summary>
		public bool CamposSeparadorPorTamanho { get; set; }

		public char CaractereSeparador { get; set; }

		/// <summary>The character that encloses a field ('\0': none).</summary>
		public char CaractereAgrupador { get; set; }

		/// <summary>The grouping character and the separator as they stand between two fields.</summary>
		public string CaractereAgrupadorComSeparador
		{
			get { return CaractereAgrupador == '\0' ? CaractereSeparador.ToString() : new string(new[] { CaractereAgrupador, CaractereSeparador, CaractereAgrupador }); }
		}

		/// <summary>A group's items in one line (the suite's layouts keep a group in one column).</summary>
		public bool ConsiderarGruposEmUmaLinha { get; set; }

		/// <summary>The fields of the saved layout (null for the predefined model).</summary>
		public CampoDisponivelReflection[] ItensEscolhidos { get; set; }

		public CampoDisponivelReflection[] GetItensEscolhidos()
		{
			return ItensEscolhidos;
		}

		/// <summary>
		/// The separators of a line of the layout led by the origin company's column: one per field
		/// (every line of the suite's layouts has every field, whatever its code).
		/// </summary>
		public int GetQuantidadeDeCamposPorLinha(string codigo)
		{
			return ItensEscolhidos == null ? 0 : ItensEscolhidos.Length;
		}
	}
}
