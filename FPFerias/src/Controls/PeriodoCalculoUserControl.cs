/*
 * Enters the dates and flags of a collective vacation as a reusable panel. The host sets Editor,
 * calls WKInitializeForm once so that leaving a day or date field recalculates the dates, fills
 * the fields with MostraRegistros, and reads them back with RecuperaRegistros after IsValid
 * accepts them. Without an Editor only the ends of rest and abono are computed, because the return
 * and payment need its working days. A mostrando flag keeps recalculation off while a record is
 * shown.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;

namespace FPFerias.Controls
{
	/// <summary>
	/// The dates of a collective vacation: the start and days of rest and of sold days (abono) with
	/// their ends, the return (the working day after the rest) and the payment (two working days
	/// before the start, art. 145 of the CLT) on the editor's working days, and the flags (13th
	/// salary's advance, MP 927/2020, simulated, planned).
	/// </summary>
	public class PeriodoCalculoUserControl : UserControl
	{
		private DataTextBox inicioGozoTextBox;
		private TextBox diasGozoTextBox;
		private Label terminoGozoLabel;
		private DataTextBox inicioAbonoTextBox;
		private TextBox diasAbonoTextBox;
		private Label terminoAbonoLabel;
		private DataTextBox retornoTextBox;
		private DataTextBox pagamentoTextBox;
		private CheckBox adiantar13CheckBox;
		private CheckBox mp927CheckBox;
		private CheckBox simuladoCheckBox;
		private CheckBox programacaoCheckBox;
		private CheckBox deducaoIRRFDescontoCheckBox;
		private CheckBox deducaoPADescontoCheckBox;
		/// <summary>
		/// Set only during MostraRegistros; CalculaDatas ignores Leave events while it is true, so
		/// a stored return or payment date is shown as saved.
		/// </summary>
		private bool mostrando;

		public PeriodoCalculoUserControl()
		{
			InitializeComponent();
		}

		/// <summary>The editor whose working days (LocalizaDiaTrabalhado) move the return and payment.</summary>
		public FeriasRegistroEditor Editor { get; set; }

		public uint IdFilialEmpregado { get; set; }

		public TipoAcaoItensEditor TipoAcaoItensEditor { get; set; }

		public bool ExibirAdiantarFerias
		{
			get { return adiantar13CheckBox.Visible; }
			set { adiantar13CheckBox.Visible = value; }
		}

		public bool ExibirSimulado
		{
			get { return simuladoCheckBox.Visible; }
			set { simuladoCheckBox.Visible = value; }
		}

		public bool ExibirProgramacao
		{
			get { return programacaoCheckBox.Visible; }
			set { programacaoCheckBox.Visible = value; }
		}

		/// <summary>
		/// HabilitaControles skips this box, so its enabled state comes only from this property.
		/// </summary>
		public bool HabilitarMP927
		{
			get { return mp927CheckBox.Enabled; }
			set { mp927CheckBox.Enabled = value; }
		}

		public DateTime DataInicioFerias
		{
			// MinValue when no rest days are given, even if a start was typed; CalculaDatas then
			// counts the payment from the abono instead.
			get { return Dias(diasGozoTextBox) > 0 ? inicioGozoTextBox.Data : DateTime.MinValue; }
		}

		public DateTime DataTerminoFerias
		{
			get { return DefinicaoPeriodoFerias.GetDataTermino(inicioGozoTextBox.Data, Dias(diasGozoTextBox)); }
		}

		/// <summary>Days of rest or of abono given, each with its start; else says which is missing.</summary>
		public bool IsValid
		{
			get
			{
				string erro = null;
				decimal gozo = Dias(diasGozoTextBox), abono = Dias(diasAbonoTextBox);
				// The first failing check wins and is shown in a message box each time the
				// property is read; 15 rest days with no start report the missing start even if
				// the payment is also empty.
				if (gozo == 0 && abono == 0)
					erro = "Devem ser informados os dias de gozo ou de abono pecuniário.";
				else if (gozo > 0 && inicioGozoTextBox.Data == DateTime.MinValue)
					erro = "A data de início do gozo deve ser informada.";
				else if (abono > 0 && inicioAbonoTextBox.Data == DateTime.MinValue)
					erro = "A data de início do abono pecuniário deve ser informada.";
				else if (pagamentoTextBox.Data == DateTime.MinValue)
					erro = "A data de pagamento deve ser informada.";
				if (erro == null)
					return true;
				MessageBox.Show(FindForm(), erro, "Férias Coletivas", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
		}

		public void WKInitializeForm()
		{
			// Each call adds another subscription to each field, so this belongs once per form
			// setup.
			foreach (Control campo in new Control[] { inicioGozoTextBox, diasGozoTextBox, inicioAbonoTextBox, diasAbonoTextBox })
				campo.Leave += (s, e) => CalculaDatas();
		}

		public void HabilitaControles(bool habilita)
		{
			// Only direct children are touched, labels included, and mp927CheckBox keeps whatever
			// HabilitarMP927 set.
			foreach (Control controle in Controls)
				if (controle != mp927CheckBox)
					controle.Enabled = habilita;
		}

		/// <summary>
		/// A null registro clears every field, zero days show as blank, and the programming flag is
		/// read only from FeriasColetivas.
		/// </summary>
		public void MostraRegistros(DefinicaoPeriodoFerias registro, DateTime dataReferencia, bool somenteLeitura)
		{
			mostrando = true;
			try
			{
				inicioGozoTextBox.Data = registro == null ? DateTime.MinValue : registro.DataInicio;
				diasGozoTextBox.Text = registro == null || registro.DiasGozo == 0 ? string.Empty : registro.DiasGozo.ToString("0.#", CultureInfo.GetCultureInfo("pt-BR"));
				inicioAbonoTextBox.Data = registro == null ? DateTime.MinValue : registro.DataInicioAbonoPecuniario;
				diasAbonoTextBox.Text = registro == null || registro.DiasAbonoPecuniario == 0 ? string.Empty : registro.DiasAbonoPecuniario.ToString("0.#", CultureInfo.GetCultureInfo("pt-BR"));
				retornoTextBox.Data = registro == null ? DateTime.MinValue : registro.DataRetorno;
				pagamentoTextBox.Data = registro == null ? DateTime.MinValue : registro.DataPagamento;
				adiantar13CheckBox.Checked = registro != null && registro.Adiantar13Salario;
				mp927CheckBox.Checked = registro != null && registro.CalculoMP927Ferias;
				simuladoCheckBox.Checked = registro != null && registro.Simulado;
				FeriasColetivas coletivas = registro as FeriasColetivas;
				programacaoCheckBox.Checked = coletivas != null && coletivas.Programacao;
				// The ends are redrawn here because CalculaDatas is suppressed while mostrando is
				// set.
				MostraTerminos();
				HabilitaControles(!somenteLeitura);
			}
			finally
			{
				mostrando = false;
			}
		}

		public void RecuperaRegistros(DefinicaoPeriodoFerias registro)
		{
			decimal gozo = Dias(diasGozoTextBox), abono = Dias(diasAbonoTextBox);
			registro.DiasGozo = gozo;
			// A part with no days stores MinValue as its start, and its end is computed from that
			// start.
			registro.DataInicio = gozo > 0 ? inicioGozoTextBox.Data : DateTime.MinValue;
			registro.DataTermino = DefinicaoPeriodoFerias.GetDataTermino(registro.DataInicio, gozo);
			registro.DiasAbonoPecuniario = abono;
			registro.DataInicioAbonoPecuniario = abono > 0 ? inicioAbonoTextBox.Data : DateTime.MinValue;
			registro.DataTerminoAbonoPecuniario = DefinicaoPeriodoFerias.GetDataTermino(registro.DataInicioAbonoPecuniario, abono);
			registro.DataRetorno = retornoTextBox.Data;
			registro.DataPagamento = pagamentoTextBox.Data;
			// A hidden advance box always stores false, whatever its checked state.
			registro.Adiantar13Salario = adiantar13CheckBox.Visible && adiantar13CheckBox.Checked;
			registro.CalculoMP927Ferias = mp927CheckBox.Checked;
			registro.Simulado = simuladoCheckBox.Checked;
			FeriasColetivas coletivas = registro as FeriasColetivas;
			// Programação is written only to FeriasColetivas; other DefinicaoPeriodoFerias keep
			// their own.
			if (coletivas != null)
				coletivas.Programacao = programacaoCheckBox.Checked;
		}

		/// <summary>Suggests the branch's setting of the IRRF deduction proportional on the vacation's discount.</summary>
		public void SugereDeducaoIRRFDescontoCheckBox(ushort idFilial)
		{
			// Unchecked when there is no Editor, when the branch id is 0, or when the branch is
			// not found.
			FilialFolha filial = Editor == null || idFilial == 0 ? null : Editor.BizFilial.Le(idFilial);
			deducaoIRRFDescontoCheckBox.Checked = filial != null && filial.ProporcionalizarDeducaoIRRF;
		}

		/// <summary>The alimony's deduction on the vacation's discount: the branch holds no setting of it, so it starts unchecked.</summary>
		public void SugereDeducaoPADescontoCheckBox(ushort idFilial)
		{
			deducaoPADescontoCheckBox.Checked = false;
		}

		private static decimal Dias(TextBox caixa)
		{
			decimal dias;
			// Same pt-BR parsing as the individual screen: "7,5" gives 7.5, and blank, invalid or
			// non-positive text gives 0.
			return decimal.TryParse(caixa.Text, NumberStyles.Number, CultureInfo.GetCultureInfo("pt-BR"), out dias) && dias > 0 ? dias : 0m;
		}

		private void MostraTerminos()
		{
			DateTime termino = DataTerminoFerias;
			terminoGozoLabel.Text = termino == DateTime.MinValue ? string.Empty : "até " + termino.ToString("dd/MM/yyyy");
			DateTime terminoAbono = DefinicaoPeriodoFerias.GetDataTermino(inicioAbonoTextBox.Data, Dias(diasAbonoTextBox));
			terminoAbonoLabel.Text = terminoAbono == DateTime.MinValue ? string.Empty : "até " + terminoAbono.ToString("dd/MM/yyyy");
		}

		/// <summary>The ends, the abono after the rest, the return and the payment.</summary>
		private void CalculaDatas()
		{
			if (mostrando)
				return;
			DateTime termino = DataTerminoFerias;
			// The abono start defaults to the day after the rest ends, so a rest ending 14/01
			// gives 15/01; this happens only when abono days exist and no start was typed.
			if (Dias(diasAbonoTextBox) > 0 && inicioAbonoTextBox.Data == DateTime.MinValue && termino != DateTime.MinValue)
				inicioAbonoTextBox.Data = termino.AddDays(1);
			MostraTerminos();
			if (Editor == null)
				return;
			if (termino != DateTime.MinValue)
				retornoTextBox.Data = Editor.LocalizaDiaTrabalhado(termino, false);
			// An abono start counts for the payment only when abono days are positive; with
			// neither part given, the payment is left unchanged.
			DateTime primeiro = DataInicioFerias != DateTime.MinValue ? DataInicioFerias : (Dias(diasAbonoTextBox) > 0 ? inicioAbonoTextBox.Data : DateTime.MinValue);
			if (primeiro != DateTime.MinValue)
				pagamentoTextBox.Data = Editor.LocalizaDiaTrabalhado(Editor.LocalizaDiaTrabalhado(primeiro, true), true);
		}

		/// <summary>
		/// The Leave handlers are attached in WKInitializeForm, not in this method.
		/// </summary>
		private void InitializeComponent()
		{
			inicioGozoTextBox = new DataTextBox { Name = "inicioGozoTextBox", Location = new Point(110, 4), Width = 85 };
			diasGozoTextBox = new TextBox { Name = "diasGozoTextBox", Location = new Point(245, 4), Width = 40 };
			terminoGozoLabel = new Label { Name = "terminoGozoLabel", Location = new Point(295, 7), Size = new Size(110, 16) };
			inicioAbonoTextBox = new DataTextBox { Name = "inicioAbonoTextBox", Location = new Point(110, 30), Width = 85 };
			diasAbonoTextBox = new TextBox { Name = "diasAbonoTextBox", Location = new Point(245, 30), Width = 40 };
			terminoAbonoLabel = new Label { Name = "terminoAbonoLabel", Location = new Point(295, 33), Size = new Size(110, 16) };
			retornoTextBox = new DataTextBox { Name = "retornoTextBox", Location = new Point(110, 56), Width = 85 };
			pagamentoTextBox = new DataTextBox { Name = "pagamentoTextBox", Location = new Point(285, 56), Width = 85 };
			adiantar13CheckBox = new CheckBox { Name = "adiantar13CheckBox", Text = "Adiantar 13º salário", Location = new Point(420, 4), AutoSize = true };
			mp927CheckBox = new CheckBox { Name = "mp927CheckBox", Text = "1/3 pago depois (MP 927/2020)", Location = new Point(420, 26), AutoSize = true };
			simuladoCheckBox = new CheckBox { Name = "simuladoCheckBox", Text = "Simulado", Location = new Point(420, 48), AutoSize = true };
			programacaoCheckBox = new CheckBox { Name = "programacaoCheckBox", Text = "Programação", Location = new Point(420, 70), AutoSize = true };
			deducaoIRRFDescontoCheckBox = new CheckBox { Name = "deducaoIRRFDescontoCheckBox", Text = "Proporcionalizar dedução do IRRF", Location = new Point(420, 92), AutoSize = true };
			deducaoPADescontoCheckBox = new CheckBox { Name = "deducaoPADescontoCheckBox", Text = "Deduzir pensão alimentícia", Location = new Point(420, 114), AutoSize = true };
			Controls.AddRange(new Control[] {
				new Label { Text = "Início do gozo:", AutoSize = true, Location = new Point(0, 7) }, inicioGozoTextBox,
				new Label { Text = "Dias:", AutoSize = true, Location = new Point(205, 7) }, diasGozoTextBox, terminoGozoLabel,
				new Label { Text = "Início do abono:", AutoSize = true, Location = new Point(0, 33) }, inicioAbonoTextBox,
				new Label { Text = "Dias:", AutoSize = true, Location = new Point(205, 33) }, diasAbonoTextBox, terminoAbonoLabel,
				new Label { Text = "Retorno:", AutoSize = true, Location = new Point(0, 59) }, retornoTextBox,
				new Label { Text = "Pagamento:", AutoSize = true, Location = new Point(205, 59) }, pagamentoTextBox,
				adiantar13CheckBox, mp927CheckBox, simuladoCheckBox, programacaoCheckBox, deducaoIRRFDescontoCheckBox, deducaoPADescontoCheckBox });
			Name = "PeriodoCalculoUserControl";
			Size = new Size(652, 140);
		}
	}
}
