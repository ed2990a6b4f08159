using System.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Combo box of the Brazilian states' abbreviations, with an empty first entry.
	/// </summary>
	public class EstadosComboBox : ComboBox
	{
		private static readonly string[] Estados =
		{
			"", "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB",
			"PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO"
		};

		public EstadosComboBox()
		{
			Items.AddRange(Estados);
		}

		/// <summary>The abbreviation chosen ("" when none); an unknown one chooses none.</summary>
		public string Selecionado
		{
			get { return EstadoSelecionado; }
			set { EstadoSelecionado = value; }
		}

		public string EstadoSelecionado
		{
			get { return SelectedItem as string ?? string.Empty; }
			set { SelectedIndex = System.Array.IndexOf(Estados, (value ?? string.Empty).Trim().ToUpperInvariant()); }
		}
	}
}
