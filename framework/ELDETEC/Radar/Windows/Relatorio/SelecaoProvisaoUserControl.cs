/*
 * The filter of the provisions report: a month-year range, a kind of provision and a situation
 * chosen from enums, and three boxes for breaking by competência, listing the cost-centre split
 * and showing a general total. The constructor lays the controls out by hand and starts both
 * combos at their value for all. Read-only properties expose each choice, and InicializaControles
 * writes a saved FiltroProvisao back.
 */
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The filter of the report of provisions: the months, the provisions, the employees' situation and the totals.</summary>
	public class SelecaoProvisaoUserControl : DataUserControl
	{
		/// <summary>
		/// Tipo MesAno makes the box hold a month and year, read through its MesAno property.
		/// </summary>
		private readonly DataTextBox mesAnoInicialTextBox = new DataTextBox { Tipo = TipoDataTextBox.MesAno, Name = "mesAnoInicialTextBox" };
		private readonly DataTextBox mesAnoFinalTextBox = new DataTextBox { Tipo = TipoDataTextBox.MesAno, Name = "mesAnoFinalTextBox" };
		/// <summary>
		/// DropDownList keeps the user to the enum's values, with no free text.
		/// </summary>
		private readonly BaseEnumComboBox tipoProvisaoComboBox = new BaseEnumComboBox { Name = "tipoProvisaoComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly BaseEnumComboBox situacaoComboBox = new BaseEnumComboBox { Name = "situacaoComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly CheckBox quebraCheckBox = new CheckBox { Text = "Quebrar por competência", AutoSize = true };
		private readonly CheckBox rateioCheckBox = new CheckBox { Text = "Listar rateio por centro de custo", AutoSize = true };
		/// <summary>
		/// The general total is the only box checked by default.
		/// </summary>
		private readonly CheckBox totalCheckBox = new CheckBox { Text = "Demonstrar totalização geral", AutoSize = true, Checked = true };

		public SelecaoProvisaoUserControl()
		{
			// EnumType gives each combo its enum, and it is set before the defaults are selected
			// at the end of the constructor.
			tipoProvisaoComboBox.EnumType = typeof(TipoProvisao);
			situacaoComboBox.EnumType = typeof(TipoSituacaoProvisao);
			Controls.Add(new Label { Text = "Competência:", AutoSize = true, Location = new System.Drawing.Point(3, 7) });
			mesAnoInicialTextBox.SetBounds(100, 3, 68, 20);
			Controls.Add(mesAnoInicialTextBox);
			Controls.Add(new Label { Text = "até", AutoSize = true, Location = new System.Drawing.Point(175, 7) });
			mesAnoFinalTextBox.SetBounds(205, 3, 68, 20);
			Controls.Add(mesAnoFinalTextBox);
			Controls.Add(new Label { Text = "Provisão:", AutoSize = true, Location = new System.Drawing.Point(3, 33) });
			tipoProvisaoComboBox.SetBounds(100, 29, 173, 21);
			Controls.Add(tipoProvisaoComboBox);
			Controls.Add(new Label { Text = "Situação:", AutoSize = true, Location = new System.Drawing.Point(3, 59) });
			situacaoComboBox.SetBounds(100, 55, 173, 21);
			Controls.Add(situacaoComboBox);
			quebraCheckBox.Location = new System.Drawing.Point(3, 84);
			rateioCheckBox.Location = new System.Drawing.Point(3, 106);
			totalCheckBox.Location = new System.Drawing.Point(3, 128);
			Controls.Add(quebraCheckBox);
			Controls.Add(rateioCheckBox);
			Controls.Add(totalCheckBox);
			// Both start at the value for all, the same value the getters return when nothing is
			// selected.
			tipoProvisaoComboBox.SelectedEnumValue = TipoProvisao.Todas;
			situacaoComboBox.SelectedEnumValue = TipoSituacaoProvisao.Todos;
			Size = new System.Drawing.Size(380, 152);
		}

		public MesAno MesAnoInicial
		{
			get { return mesAnoInicialTextBox.MesAno; }
		}

		public MesAno MesAnoFinal
		{
			get { return mesAnoFinalTextBox.MesAno; }
		}

		public TipoProvisao TipoProvisao
		{
			// A null selection maps to TipoProvisao.Todas instead of being cast.
			get { return tipoProvisaoComboBox.SelectedEnumValue == null ? TipoProvisao.Todas : (TipoProvisao)tipoProvisaoComboBox.SelectedEnumValue; }
		}

		public bool QuebraCompetencia
		{
			get { return quebraCheckBox.Checked; }
		}

		public TipoSituacaoProvisao TipoSituacao
		{
			get { return situacaoComboBox.SelectedEnumValue == null ? TipoSituacaoProvisao.Todos : (TipoSituacaoProvisao)situacaoComboBox.SelectedEnumValue; }
		}

		public bool ListarRateioCentroCusto
		{
			get { return rateioCheckBox.Checked; }
		}

		public bool DemonstrarTotalizacaoGeral
		{
			get { return totalCheckBox.Checked; }
		}

		public void InicializaControles(FiltroProvisao filtro)
		{
			// A null filter keeps the constructor's defaults, including the checked total box.
			if (filtro == null)
				return;
			mesAnoInicialTextBox.MesAno = filtro.MesAnoInicial;
			mesAnoFinalTextBox.MesAno = filtro.MesAnoFinal;
			// The filter's Situacao feeds the combo that the TipoSituacao getter reads.
			tipoProvisaoComboBox.SelectedEnumValue = filtro.TipoProvisao;
			situacaoComboBox.SelectedEnumValue = filtro.Situacao;
			quebraCheckBox.Checked = filtro.QuebraCompetencia;
			rateioCheckBox.Checked = filtro.ListarRateioCentroCusto;
			totalCheckBox.Checked = filtro.DemonstrarTotalizacaoGeral;
		}
	}
}
