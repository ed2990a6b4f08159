/*
 * Collects a terminations filter: which date the period applies to, the period, a list of motive
 * codes built with the add and remove buttons, and the "simulated only" box. The getters translate
 * control state into filter values: combo index to enum, an empty end date to DateTime.MaxValue,
 * and list items to codes. InicializaControles does the reverse from a RescisaoFiltro, and
 * BuscaMensagemErro checks the period. AlterouCheck is raised on every change of the simulated
 * box, including a change made by InicializaControles.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// The filter of the terminations' report: the date compared (dismissal, payment or none), the dates,
	/// the motives added to the list (none: any) and Somente simuladas; AlterouCheck tells the window that
	/// the choice of simulated terminations changed (it lists the employees anew).
	/// </summary>
	public class SelecaoRescisoesUserControl : UserControl
	{
		private readonly ComboBox tipoDataComboBox = new ComboBox { Name = "tipoDataComboBox", Location = new Point(110, 8), Size = new Size(120, 21), DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly DataTextBox inicioTextBox = new DataTextBox { Name = "inicioTextBox", Location = new Point(110, 36), Size = new Size(88, 20) };
		private readonly DataTextBox finalTextBox = new DataTextBox { Name = "finalTextBox", Location = new Point(250, 36), Size = new Size(88, 20) };
		private readonly MotivoRescisaoTextBox motivoTextBox = new MotivoRescisaoTextBox { Name = "motivoTextBox", Location = new Point(110, 64), Size = new Size(60, 20) };
		private readonly Button adicionaButton = new Button { Name = "adicionaButton", Text = "&Adicionar", Location = new Point(176, 62), Size = new Size(75, 23) };
		private readonly Button removeButton = new Button { Name = "removeButton", Text = "&Remover", Location = new Point(257, 62), Size = new Size(75, 23) };
		private readonly ListBox motivosListBox = new ListBox { Name = "motivosListBox", Location = new Point(8, 92), Size = new Size(380, 90), IntegralHeight = false };
		private readonly CheckBox somenteSimuladosCheckBox = new CheckBox { Name = "somenteSimuladosCheckBox", Text = "Somente rescisões simuladas", Location = new Point(8, 190), AutoSize = true };

		/// <summary>
		/// A list item that carries a motive's code and description. Its ToString supplies the text
		/// the list box shows.
		/// </summary>
		private sealed class ItemMotivo
		{
			public ushort Codigo;
			public string Descricao;

			public override string ToString()
			{
				// Formats the code with at least two digits. For example, code 7 shows as "07 -
				// description", and 120 shows as "120 - description".
				return Codigo.ToString("00") + " - " + Descricao;
			}
		}

		public SelecaoRescisoesUserControl()
		{
			Size = new Size(400, 220);
			tipoDataComboBox.Items.AddRange(new object[] { "Demissão", "Pagamento", "(Todas)" });
			tipoDataComboBox.SelectedIndex = 0;
			adicionaButton.Click += (s, e) => AdicionaMotivo();
			removeButton.Click += (s, e) =>
			{
				// With nothing selected the index is -1, and the click does nothing.
				if (motivosListBox.SelectedIndex >= 0)
					motivosListBox.Items.RemoveAt(motivosListBox.SelectedIndex);
			};
			// The null-conditional call makes a change with no subscriber do nothing.
			somenteSimuladosCheckBox.CheckedChanged += (s, e) => AlterouCheck?.Invoke(this, EventArgs.Empty);
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Considerar data:", Location = new Point(8, 12), AutoSize = true }, tipoDataComboBox,
				new Label { Text = "Período de:", Location = new Point(8, 40), AutoSize = true }, inicioTextBox,
				new Label { Text = "a:", Location = new Point(220, 40), AutoSize = true }, finalTextBox,
				new Label { Text = "Motivo:", Location = new Point(8, 68), AutoSize = true }, motivoTextBox, adicionaButton, removeButton, motivosListBox, somenteSimuladosCheckBox
			});
		}

		/// <summary>The choice of simulated terminations changed.</summary>
		public event EventHandler AlterouCheck;

		public RescisaoFiltro.TipoPeriodoRescisao TipoDataSelecionada
		{
			get
			{
				switch (tipoDataComboBox.SelectedIndex)
				{
					case 0:
						return RescisaoFiltro.TipoPeriodoRescisao.Demissao;
					case 1:
						return RescisaoFiltro.TipoPeriodoRescisao.Pagamento;
					default:
						return RescisaoFiltro.TipoPeriodoRescisao.Todos;
				}
			}
		}

		public DateTime InicioPeriodo
		{
			get { return inicioTextBox.Data; }
		}

		/// <summary>The last day; none given: no limit.</summary>
		public DateTime FinalPeriodo
		{
			// An empty end date becomes DateTime.MaxValue, meaning no upper limit.
			// InicializaControles maps MaxValue back to an empty box.
			get { return finalTextBox.Data == DateTime.MinValue ? DateTime.MaxValue : finalTextBox.Data; }
		}

		public ushort[] CodigoMotivos
		{
			// Returns the codes in list order, one per listed item.
			get { return motivosListBox.Items.Cast<ItemMotivo>().Select(i => i.Codigo).ToArray(); }
		}

		public bool SomenteSimulados
		{
			get { return somenteSimuladosCheckBox.Checked; }
		}

		private void AdicionaMotivo()
		{
			MotivoRescisao motivo = motivoTextBox.MotivoRescisaoSelecionado;
			ushort codigo;
			// Nothing is added when no motive is chosen or when its code does not parse as a
			// ushort (non-numeric, or above 65535); focus returns to the motive field instead.
			if (motivo == null || !ushort.TryParse(motivo.Codigo, out codigo))
			{
				motivoTextBox.Focus();
				return;
			}
			// A code already in the list is not added twice, but the field is still cleared below.
			if (!CodigoMotivos.Contains(codigo))
				motivosListBox.Items.Add(new ItemMotivo { Codigo = codigo, Descricao = motivo.Descricao });
			// Clears the motive field so the next code can be typed straight away.
			motivoTextBox.IdRegistroSelecionado = 0;
			motivoTextBox.Focus();
		}

		public void InicializaControles(RescisaoFiltro filtro)
		{
			tipoDataComboBox.SelectedIndex = filtro.TipoPeriodo == RescisaoFiltro.TipoPeriodoRescisao.Pagamento ? 1 : filtro.TipoPeriodo == RescisaoFiltro.TipoPeriodoRescisao.Todos ? 2 : 0;
			inicioTextBox.Data = filtro.DataInicial;
			// A MaxValue end date, meaning no limit, is shown as an empty box.
			finalTextBox.Data = filtro.DataFinal == DateTime.MaxValue ? DateTime.MinValue : filtro.DataFinal;
			motivosListBox.Items.Clear();
			// Restored items have an empty description, so they show only the code, for example
			// "07 - ".
			foreach (ushort codigo in filtro.GetCodigosMotivos())
				motivosListBox.Items.Add(new ItemMotivo { Codigo = codigo, Descricao = string.Empty });
			// If this changes the box, AlterouCheck is raised and the window lists the employees
			// again.
			somenteSimuladosCheckBox.Checked = filtro.SomenteRescisaoSimulada;
		}

		/// <summary>What is wrong with the filter (empty: nothing).</summary>
		public string BuscaMensagemErro()
		{
			if (TipoDataSelecionada != RescisaoFiltro.TipoPeriodoRescisao.Todos && inicioTextBox.Data == DateTime.MinValue)
				return "A data inicial do período deve ser informada.";
			// This check uses the raw end date, not the MaxValue substitute, so an empty end
			// always passes. Equal dates pass too.
			if (finalTextBox.Data != DateTime.MinValue && inicioTextBox.Data > finalTextBox.Data)
				return "A data final deve ser posterior à data inicial.";
			return string.Empty;
		}

		public void SetFocusNoPrimeiroControle()
		{
			tipoDataComboBox.Focus();
		}
	}
}
