using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Combo box of the kinds of street (Rua, Avenida, ...); Filtro names those left out of the
	/// list. Its Text is the name of the kind chosen, so a form's data binder reads and writes
	/// it as the enum.
	/// </summary>
	public class TipoLogradouroComboBox : ComboBox
	{
		private string[] filtro = new string[0];
		private bool ordenacaoAlfabetica;

		public TipoLogradouroComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			Preenche();
		}

		/// <summary>The kinds not listed.</summary>
		public string[] Filtro
		{
			get { return filtro; }
			set
			{
				filtro = value ?? new string[0];
				Preenche();
			}
		}

		/// <summary>Lists the kinds in alphabetical order instead of the enum's.</summary>
		public bool OrdenacaoAlfabetica
		{
			get { return ordenacaoAlfabetica; }
			set
			{
				ordenacaoAlfabetica = value;
				Preenche();
			}
		}

		/// <summary>The kind chosen; Nenhum when none is.</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoLogradouro TipoLogradouroSelecionado
		{
			get { return SelectedItem is TipoLogradouro ? (TipoLogradouro)SelectedItem : TipoLogradouro.Nenhum; }
			set
			{
				int indice = Items.IndexOf(value);
				if (indice != SelectedIndex)
					SelectedIndex = indice;
			}
		}

		public override string Text
		{
			get { return TipoLogradouroSelecionado.ToString(); }
			set
			{
				TipoLogradouro tipo;
				TipoLogradouroSelecionado = Enum.TryParse(value, out tipo) ? tipo : TipoLogradouro.Nenhum;
			}
		}

		private void Preenche()
		{
			TipoLogradouro selecionado = TipoLogradouroSelecionado;
			Items.Clear();
			var tipos = Enum.GetValues(typeof(TipoLogradouro)).Cast<TipoLogradouro>().Where(t => Array.IndexOf(filtro, t.ToString()) < 0);
			if (ordenacaoAlfabetica)
				tipos = tipos.OrderBy(t => t.ToString());
			foreach (TipoLogradouro tipo in tipos)
				Items.Add(tipo);
			TipoLogradouroSelecionado = selecionado;
		}
	}
}
