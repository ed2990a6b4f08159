using System.IO;
using ELDETEC.Radar.Importacao;
using WK.Importacao;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The layout of an import (Funcao): the function's predefined model, shown as ModeloPadrao, or
	/// the name of a layout saved in &lt;pasta de dados&gt;/Importacao of the same function, typed in.
	/// </summary>
	public class ImportacaoTextBox : WKTextBox
	{
		/// <summary>The text that stands for the function's predefined model.</summary>
		public const string ModeloPadrao = "Padrão";

		private string funcaoAutoImp;

		/// <summary>The layout's function ("CargoImp").</summary>
		public string Funcao { get; set; }

		/// <summary>The function whose predefined model the unattended import applies (Funcao unless set).</summary>
		public string FuncaoAutoImp
		{
			get { return string.IsNullOrEmpty(funcaoAutoImp) ? Funcao : funcaoAutoImp; }
			set { funcaoAutoImp = value; }
		}

		public string Titulo { get; set; }

		/// <summary>The module whose layouts are offered.</summary>
		public Modulo Modulo { get; set; }

		/// <summary>
		/// Shows the predefined model of FuncaoAutoImp when the data folder has it; otherwise the
		/// box is left empty, for a saved layout to be named.
		/// </summary>
		public void CarregaFormatoPadraoAutoImp()
		{
			Text = File.Exists(LayoutImportacao.GetArquivo(FuncaoAutoImp)) ? ModeloPadrao : string.Empty;
		}

		/// <summary>
		/// The format chosen: the predefined model, each line led by the quoted origin company; or the
		/// saved layout named, with its fields (none when it cannot be read: the import says so).
		/// </summary>
		public FormatoImportacao GetFormatoImportacao()
		{
			string nome = Text.Trim();
			if (nome == ModeloPadrao)
				return new FormatoImportacao { PadraoAutoImp = true, CaractereAgrupador = '"' };
			FormatoImportacao formato = new FormatoImportacao { Nome = nome };
			try
			{
				formato.ItensEscolhidos = LayoutImportacao.Le(nome).Campos;
			}
			catch (ImportacaoException)
			{
			}
			return formato;
		}
	}
}
