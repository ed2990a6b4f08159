/*
 * A settings dialog that loads a UsuarioPainel's values into its controls and, once closed,
 * exposes the edited values through read-only properties and GetOrdenacao; it writes nothing back
 * to the user object. The ordering list holds each key of Campos: first the user's saved fields
 * still found in Campos, checked and in saved order, then the other keys unchecked. Acima and
 * Abaixo swap the selected item with its neighbour, and GetOrdenacao returns the checked keys in
 * list order, so the caller receives the new order to sort by.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.eSocial;

namespace FPPainel
{
	/// <summary>
	/// The user's settings of the panel: environment, layout version, the fields the lists are
	/// ordered by (checked, in the order listed; Acima/Abaixo move one), totals, undue pendencies,
	/// the current period's filter, the cost-centre split and the optional fields.
	/// </summary>
	public class OrdenacaoForm : Form
	{
		// The fields the lists may be ordered by: RegistroeSocial's properties and how they are named.
		private static readonly Dictionary<string, string> Campos = new Dictionary<string, string>
		{
			{ "PeriodoTela", "Período" }, { "Tipo", "Evento" }, { "Status", "Situação" }, { "DataGeracao", "Data de geração" },
			{ "Prazo", "Prazo" }, { "Empresa", "Empresa" }, { "IdFilial", "Matriz" }, { "CodigoRegistro", "Registro" }
		};

		private readonly ComboBox ambienteComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly ComboBox versaoComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly CheckedListBox ordenacaoCheckedListBox = new CheckedListBox { CheckOnClick = true };
		private readonly CheckBox totalizacoesCheckBox = new CheckBox { Text = "Demonstrar totalizações", AutoSize = true };
		private readonly CheckBox pendenciasIndevidasCheckBox = new CheckBox { Text = "Desconsiderar pendências indevidas", AutoSize = true };
		private readonly CheckBox periodoAtualCheckBox = new CheckBox { Text = "Filtrar registros pelo período atual", AutoSize = true };
		private readonly CheckBox aberturaPendenciasCheckBox = new CheckBox { Text = "Desconsiderar pendências na abertura", AutoSize = true };
		private readonly CheckBox rateioCCCheckBox = new CheckBox { Text = "Gerar rateio por centro de custo", AutoSize = true };
		private readonly CheckBox camposFacultativosCheckBox = new CheckBox { Text = "Gerar campos facultativos", AutoSize = true };

		public OrdenacaoForm(UsuarioPainel usuario)
		{
			Text = "Ordenação e configurações";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(420, 400);

			// Only these two environments are offered; SelectedItem stays null unless
			// usuario.Ambiente is one of them, and AmbienteeSocial needs a selection to cast.
			ambienteComboBox.Items.AddRange(new object[] { TipoIdentificacaoAmbiente.Producao, TipoIdentificacaoAmbiente.Homologacao });
			ambienteComboBox.SelectedItem = usuario.Ambiente;
			// Every value of the enum is listed; the Format handler displays each by its
			// EnumHelper description while SelectedItem stays the enum value itself.
			versaoComboBox.Items.AddRange(Enum.GetValues(typeof(VersaoLeiauteeSocial)).Cast<object>().ToArray());
			versaoComboBox.Format += (s, e) => e.Value = EnumHelper.GetDescricao((VersaoLeiauteeSocial)e.ListItem);
			versaoComboBox.SelectedItem = usuario.VersaoLeiaute;
			// Saved fields keep their saved order and start checked; saved names not in Campos are
			// skipped, since ItemCampo.ToString looks each key up in Campos.
			foreach (string campo in usuario.Ordenacao.Where(Campos.ContainsKey))
				ordenacaoCheckedListBox.Items.Add(new ItemCampo(campo), true);
			// The fields not saved follow, unchecked, so each key of Campos is in the list.
			foreach (string campo in Campos.Keys.Except(usuario.Ordenacao))
				ordenacaoCheckedListBox.Items.Add(new ItemCampo(campo), false);
			totalizacoesCheckBox.Checked = usuario.DemonstrarTotalizacoes;
			pendenciasIndevidasCheckBox.Checked = usuario.DesconsiderarPendenciasIndevidas;
			periodoAtualCheckBox.Checked = usuario.FiltrarPeloPeriodoAtual;
			aberturaPendenciasCheckBox.Checked = usuario.DesconsiderarAberturaPendencias;
			rateioCCCheckBox.Checked = usuario.GerarRateioCC;
			camposFacultativosCheckBox.Checked = usuario.GerarCamposFacultativos;

			Label ambienteLabel = new Label { Text = "Ambiente:", AutoSize = true, Location = new Point(10, 13) };
			ambienteComboBox.SetBounds(120, 10, 130, 21);
			Label versaoLabel = new Label { Text = "Versão do leiaute:", AutoSize = true, Location = new Point(10, 43) };
			versaoComboBox.SetBounds(120, 40, 130, 21);
			Label ordenacaoLabel = new Label { Text = "Ordenar por:", AutoSize = true, Location = new Point(10, 72) };
			ordenacaoCheckedListBox.SetBounds(10, 90, 300, 124);
			Button acimaButton = new Button { Text = "Acima" };
			acimaButton.SetBounds(320, 90, 90, 23);
			acimaButton.Click += (s, e) => Move(-1);
			Button abaixoButton = new Button { Text = "Abaixo" };
			abaixoButton.SetBounds(320, 119, 90, 23);
			abaixoButton.Click += (s, e) => Move(1);
			// The six options stack 24 pixels apart from y 222 (222, 246, 270, 294, 318, 342),
			// ending above the buttons at 368.
			int y = 222;
			foreach (CheckBox opcao in new[] { totalizacoesCheckBox, pendenciasIndevidasCheckBox, periodoAtualCheckBox, aberturaPendenciasCheckBox, rateioCCCheckBox, camposFacultativosCheckBox })
			{
				opcao.Location = new Point(10, y);
				y += 24;
			}
			Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
			okButton.SetBounds(254, 368, 75, 23);
			Button cancelarButton = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
			cancelarButton.SetBounds(335, 368, 75, 23);
			Controls.AddRange(new Control[] { ambienteLabel, ambienteComboBox, versaoLabel, versaoComboBox, ordenacaoLabel, ordenacaoCheckedListBox, acimaButton, abaixoButton,
				totalizacoesCheckBox, pendenciasIndevidasCheckBox, periodoAtualCheckBox, aberturaPendenciasCheckBox, rateioCCCheckBox, camposFacultativosCheckBox, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		/// <summary>
		/// Casts whatever is selected, so it depends on the combo having a selection.
		/// </summary>
		public TipoIdentificacaoAmbiente AmbienteeSocial
		{
			get { return (TipoIdentificacaoAmbiente)ambienteComboBox.SelectedItem; }
		}

		public VersaoLeiauteeSocial VersaoLeiaute
		{
			get { return (VersaoLeiauteeSocial)versaoComboBox.SelectedItem; }
		}

		/// <summary>
		/// These return the controls' current state whether the user pressed OK or Cancelar, so the
		/// caller decides by DialogResult whether to use them.
		/// </summary>
		public bool DemonstrarTotalizacoes { get { return totalizacoesCheckBox.Checked; } }

		public bool DesconsiderarPendenciasIndevidas { get { return pendenciasIndevidasCheckBox.Checked; } }

		public bool FiltrarRegistrosPeriodoAtual { get { return periodoAtualCheckBox.Checked; } }

		public bool DesconsiderarAberturaPendencias { get { return aberturaPendenciasCheckBox.Checked; } }

		public bool GerarRateioCC { get { return rateioCCCheckBox.Checked; } }

		public bool GerarCamposFacultativos { get { return camposFacultativosCheckBox.Checked; } }

		/// <summary>The fields checked, in the order listed.</summary>
		public List<string> GetOrdenacao()
		{
			// Keeps list order, not the order boxes were checked: with Prazo and Tipo checked and
			// Tipo listed above Prazo, the result is Tipo, Prazo. Contains matches the same
			// ItemCampo instances held in Items.
			return ordenacaoCheckedListBox.Items.Cast<ItemCampo>().Where(i => ordenacaoCheckedListBox.CheckedItems.Contains(i)).Select(i => i.Campo).ToList();
		}

		/// <summary>Moves the field chosen up (-1) or down (1), keeping its check.</summary>
		private void Move(int passo)
		{
			// With 8 items, moving index 7 down gives 8, past the end, and moving index 0 up gives
			// -1; both are ignored, as is having no selection (-1).
			int indice = ordenacaoCheckedListBox.SelectedIndex;
			int destino = indice + passo;
			if (indice < 0 || destino < 0 || destino >= ordenacaoCheckedListBox.Items.Count)
				return;
			object item = ordenacaoCheckedListBox.Items[indice];
			// The check state is read before RemoveAt because Insert adds the item unchecked; it
			// is restored at the new index.
			bool marcado = ordenacaoCheckedListBox.GetItemChecked(indice);
			ordenacaoCheckedListBox.Items.RemoveAt(indice);
			ordenacaoCheckedListBox.Items.Insert(destino, item);
			ordenacaoCheckedListBox.SetItemChecked(destino, marcado);
			// Reselecting the moved item lets repeated clicks keep moving it in the same
			// direction.
			ordenacaoCheckedListBox.SelectedIndex = destino;
		}

		/// <summary>
		/// Wraps a key of Campos so the list shows its label while GetOrdenacao returns the key;
		/// the key must be in Campos, or ToString throws KeyNotFoundException.
		/// </summary>
		private class ItemCampo
		{
			public ItemCampo(string campo)
			{
				Campo = campo;
			}

			public string Campo { get; private set; }

			public override string ToString()
			{
				return Campos[Campo];
			}
		}
	}
}
