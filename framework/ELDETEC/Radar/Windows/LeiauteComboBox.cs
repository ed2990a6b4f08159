using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Interop;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The layout models (InfoModelo) of a module's function (Funcao, "RPG"): Populate lists them,
	/// SelecionaItem chooses one by its name.
	/// </summary>
	public class LeiauteComboBox : ComboBox
	{
		public LeiauteComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

		public Modulo Modulo { get; set; }

		/// <summary>The function whose models are listed.</summary>
		[DefaultValue(null)]
		public string Funcao { get; set; }

		/// <summary>Lists the models of Funcao, keeping the one chosen when it is still there.</summary>
		public void Populate()
		{
			InfoModelo selecionado = SelectedItem as InfoModelo;
			BeginUpdate();
			Items.Clear();
			if (!string.IsNullOrEmpty(Funcao))
				foreach (string nome in GeradorDocumentos.BuscaModelos(Funcao))
					Items.Add(new InfoModelo(Modulo, Funcao, nome));
			EndUpdate();
			if (selecionado != null)
				SelecionaItem(selecionado.Nome);
		}

		/// <summary>Chooses the model of that name; none is chosen when no model has it.</summary>
		public void SelecionaItem(string nome)
		{
			SelectedItem = Items.Cast<InfoModelo>().FirstOrDefault(m => m.Nome == nome);
		}
	}
}
