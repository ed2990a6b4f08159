using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK;
using WK.Windows.Filtro.Controls;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Edita as bases de cálculo: a lista das bases, e abaixo dela a base (com a rubrica, quando
	/// a base é uma rubrica e o campo está habilitado), a operação e os botões que incluem e
	/// removem a base.
	/// </summary>
	public class BaseCalculoEventoUserControl : UserControl
	{
		private readonly List<BaseCalculoEvento> bases = new List<BaseCalculoEvento>();
		private readonly ListView basesListView = new ListView();
		private readonly BaseEnumComboBox tipoBaseComboBox = new BaseEnumComboBox();
		private readonly BaseEnumComboBox operacaoComboBox = new BaseEnumComboBox();
		private readonly NumericTextBox rubricaTextBox = new NumericTextBox(typeof(ushort));
		private readonly Button adicionarButton = new Button();
		private readonly Button removerButton = new Button();
		private bool editavel = true;
		private bool habilitarCampoRubrica = true;
		private string[] filtroTipoBaseEvento = new string[0];

		public BaseCalculoEventoUserControl()
		{
			basesListView.View = View.Details;
			basesListView.FullRowSelect = true;
			basesListView.HideSelection = false;
			basesListView.Dock = DockStyle.Fill;
			basesListView.Columns.Add("Base", 260);
			basesListView.Columns.Add("Operação", 120);
			basesListView.Columns.Add("Rubrica", 80);
			basesListView.SelectedIndexChanged += (s, e) => Habilita();

			tipoBaseComboBox.EnumType = typeof(TipoBaseEvento);
			tipoBaseComboBox.Size = new Size(220, 21);
			tipoBaseComboBox.SelectedIndexChanged += (s, e) => Habilita();
			operacaoComboBox.EnumType = typeof(TipoOperacao);
			operacaoComboBox.Filtro = new[] { EnumHelper.GetDescricao(TipoOperacao.Nenhuma) };
			operacaoComboBox.SelectedEnumValue = TipoOperacao.Adicao;
			operacaoComboBox.Size = new Size(110, 21);
			rubricaTextBox.Size = new Size(60, 20);
			adicionarButton.Text = "Adicionar";
			adicionarButton.Click += (s, e) => Adiciona();
			removerButton.Text = "Remover";
			removerButton.Click += (s, e) => Remove();

			FlowLayoutPanel campos = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, WrapContents = false };
			campos.Controls.AddRange(new Control[] { tipoBaseComboBox, operacaoComboBox, rubricaTextBox, adicionarButton, removerButton });
			Controls.Add(basesListView);
			Controls.Add(campos);
			Size = new Size(653, 159);
			Habilita();
		}

		/// <summary>As bases mostradas; a lista guarda e devolve cópias delas.</summary>
		public BaseCalculoEvento[] BasesCalculoEvento
		{
			get { return bases.Select(b => (BaseCalculoEvento)b.Clone()).ToArray(); }
			set
			{
				bases.Clear();
				if (value != null)
					bases.AddRange(value.Select(b => (BaseCalculoEvento)b.Clone()));
				Mostra();
			}
		}

		/// <summary>Falso: as bases só são consultadas.</summary>
		public bool Editavel
		{
			get { return editavel; }
			set
			{
				editavel = value;
				Habilita();
			}
		}

		/// <summary>
		/// As descrições das bases que podem ser escolhidas; vazio: todas.
		/// </summary>
		public string[] FiltroTipoBaseEvento
		{
			get { return filtroTipoBaseEvento; }
			set
			{
				filtroTipoBaseEvento = value ?? new string[0];
				// A lista esconde as bases que o filtro não cita.
				tipoBaseComboBox.Filtro = filtroTipoBaseEvento.Length == 0 ? new string[0]
					: EnumHelper.GetDescricoes(typeof(TipoBaseEvento)).Except(filtroTipoBaseEvento).ToArray();
			}
		}

		/// <summary>The item bases refer to the system table's items (its editing mode).</summary>
		public bool EventosSistema { get; set; }

		/// <summary>Falso: uma base não pode ser uma rubrica informada aqui.</summary>
		public bool HabilitarCampoRubrica
		{
			get { return habilitarCampoRubrica; }
			set
			{
				habilitarCampoRubrica = value;
				rubricaTextBox.Visible = value;
				basesListView.Columns[2].Width = value ? 80 : 0;
				Habilita();
			}
		}

		private bool BaseRubrica
		{
			get { return habilitarCampoRubrica && Equals(tipoBaseComboBox.SelectedEnumValue, TipoBaseEvento.Rubrica); }
		}

		private void Adiciona()
		{
			if (tipoBaseComboBox.SelectedEnumValue == null || operacaoComboBox.SelectedEnumValue == null)
			{
				MessageBox.Show(this, "Informe a base e a operação.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			BaseCalculoEvento nova = new BaseCalculoEvento
			{
				TipoBaseEvento = (TipoBaseEvento)tipoBaseComboBox.SelectedEnumValue,
				TipoOperacao = (TipoOperacao)operacaoComboBox.SelectedEnumValue,
				IdEvento = BaseRubrica ? (ushort)(rubricaTextBox.Valor ?? 0) : (ushort)0
			};
			if (nova.TipoBaseEvento == TipoBaseEvento.Rubrica && nova.IdEvento == 0 && habilitarCampoRubrica)
			{
				MessageBox.Show(this, "Informe a rubrica.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// A mesma base (e rubrica) entra uma vez só: escolhê-la de novo troca a operação.
			BaseCalculoEvento existente = bases.FirstOrDefault(b => b.TipoBaseEvento == nova.TipoBaseEvento && b.IdEvento == nova.IdEvento);
			if (existente != null)
				existente.TipoOperacao = nova.TipoOperacao;
			else
				bases.Add(nova);
			Mostra();
		}

		private void Remove()
		{
			foreach (ListViewItem item in basesListView.SelectedItems)
				bases.Remove((BaseCalculoEvento)item.Tag);
			Mostra();
		}

		private void Mostra()
		{
			basesListView.BeginUpdate();
			basesListView.Items.Clear();
			foreach (BaseCalculoEvento b in bases)
			{
				ListViewItem item = new ListViewItem(new[] { EnumHelper.GetDescricao(b.TipoBaseEvento), EnumHelper.GetDescricao(b.TipoOperacao), b.IdEvento == 0 ? "" : b.IdEvento.ToString() });
				item.Tag = b;
				basesListView.Items.Add(item);
			}
			basesListView.EndUpdate();
			Habilita();
		}

		private void Habilita()
		{
			tipoBaseComboBox.Enabled = operacaoComboBox.Enabled = adicionarButton.Enabled = editavel;
			rubricaTextBox.Enabled = editavel && BaseRubrica;
			removerButton.Enabled = editavel && basesListView.SelectedItems.Count > 0;
		}
	}
}
