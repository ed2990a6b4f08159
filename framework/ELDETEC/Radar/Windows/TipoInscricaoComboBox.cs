using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Combo box of the kinds of registration number (CNPJ, CEI, CPF, ...), shown by their
	/// description; Filtro names the descriptions left out of the list. Its Text is the name of
	/// the kind chosen (Nenhum when none is), so a form's data binder reads and writes it as the enum.
	/// </summary>
	public class TipoInscricaoComboBox : ComboBox
	{
		private string[] filtro = new string[0];

		public TipoInscricaoComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			FormattingEnabled = true;
			Preenche();
		}

		/// <summary>The descriptions of the kinds not listed.</summary>
		public string[] Filtro
		{
			get { return filtro; }
			set
			{
				filtro = value ?? new string[0];
				Preenche();
			}
		}

		/// <summary>The kind chosen; Nenhum when none is.</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoInscricao TipoInscricaoSelecionada
		{
			get { return SelectedItem is TipoInscricao ? (TipoInscricao)SelectedItem : TipoInscricao.Nenhum; }
			set
			{
				int indice = Items.IndexOf(value);
				if (indice != SelectedIndex)
					SelectedIndex = indice;
			}
		}

		public override string Text
		{
			get { return Nome(TipoInscricaoSelecionada); }
			set
			{
				TipoInscricao tipo;
				TipoInscricaoSelecionada = Enum.TryParse(value, out tipo) ? tipo : TipoInscricao.Nenhum;
			}
		}

		/// <summary>The description of a kind: its Description, else its name.</summary>
		private static string Descricao(TipoInscricao tipo)
		{
			FieldInfo campo = Campo(tipo);
			DescriptionAttribute descricao = campo == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute));
			return descricao != null ? descricao.Description : Nome(tipo);
		}

		protected override void OnFormat(ListControlConvertEventArgs e)
		{
			base.OnFormat(e);
			if (e.ListItem is TipoInscricao)
				e.Value = Descricao((TipoInscricao)e.ListItem);
		}

		private void Preenche()
		{
			Items.Clear();
			foreach (TipoInscricao tipo in Enum.GetValues(typeof(TipoInscricao)).Cast<TipoInscricao>().Distinct())
			{
				// The kinds that only a payment's filter of individual contributors names (FPPag) are not offered.
				if (Array.IndexOf(filtro, Descricao(tipo)) < 0 && tipo != TipoInscricao.ApenasCEI && tipo != TipoInscricao.CPFCEI)
					Items.Add(tipo);
			}
		}

		// The first name declared for the value (the enum has other names for some values).
		private static string Nome(TipoInscricao tipo)
		{
			FieldInfo campo = Campo(tipo);
			return campo != null ? campo.Name : tipo.ToString();
		}

		private static FieldInfo Campo(TipoInscricao tipo)
		{
			return typeof(TipoInscricao).GetFields(BindingFlags.Public | BindingFlags.Static)
				.FirstOrDefault(f => (TipoInscricao)f.GetValue(null) == tipo);
		}
	}
}
