using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Windows.CNAB;

namespace Tests.DFCNAB
{
	/// <summary>The steps on the layouts: starting the program, Abrir..., Salvar..., a field typed and OK.</summary>
	internal static class Tela
	{
		public static void Programa(System.Action<Form> roteiro, params string[] args)
		{
			Apoio.Programa(() => global::DFCNAB.EntryPoint.Main(args), roteiro);
		}

		/// <summary>Arquivo > Abrir... choosing the layout named; returns the names the dialog listed.</summary>
		public static string[] Abre(Form janela, string nome)
		{
			string[] nomes = null;
			Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoAbrirMenuItem").PerformClick(), dialogo =>
			{
				ListBox lista = Apoio.Campo<ListBox>(dialogo, "modelosListBox");
				nomes = lista.Items.Cast<string>().ToArray();
				lista.SelectedItem = nome;
				Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
			});
			Apoio.Processa();
			return nomes;
		}

		/// <summary>Types the name in the Salvar... dialog that opens and confirms it.</summary>
		public static void DigitaNome(Form dialogo, string nome)
		{
			Apoio.Campo<TextBox>(dialogo, "nomeTextBox").Text = nome;
			Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
		}

		public static void Salva(Form janela, string nome)
		{
			Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoSalvarMenuItem").PerformClick(), dialogo => DigitaNome(dialogo, nome));
			Apoio.Processa();
		}

		/// <summary>Fills the field shown (segment and content); returns the OK button.</summary>
		public static Button Digita(Form janela, string segmento, string conteudo)
		{
			Apoio.Campo<ComboBox>(janela, "segmentoComboBox").Text = segmento;
			Apoio.Digita(janela, "conteudoTextBox", conteudo);
			return Apoio.Campo<Button>(janela, "okButton");
		}

		public static void Seleciona(Form janela, int id)
		{
			Apoio.Seleciona(janela, "wkGrid", r => ((CampoCNAB)r).Id == id);
		}

		/// <summary>The rows of the list as it shows them: id, segment, content.</summary>
		public static string[] Linhas(Form janela)
		{
			return Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>()
				.Select(r => string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
		}
	}
}
