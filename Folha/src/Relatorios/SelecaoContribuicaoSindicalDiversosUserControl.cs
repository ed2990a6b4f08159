/*
 * A code-built panel, with no designer, that collects the options for a guide of the other union
 * contributions. The fields create and place their own controls. The constructor links the lookup
 * boxes to their description labels, sets the defaults and adds everything to the panel. Read-only
 * properties expose the current values. InicializaControle loads a saved filter into the panel.
 * ControleEhValido exposes the protected validation, which checks the fields in a fixed order,
 * shows a message for the first gap it finds and focuses that field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
	/// <summary>
	/// The filter of the guide of the other union contributions (Guias > Contribuições Sindicais > Diversas):
	/// the kind of contribution, the branch, the employees' union, the calculation the contributions are
	/// taken from and the due date. No part holds this panel.
	/// </summary>
	internal sealed class SelecaoContribuicaoSindicalDiversosUserControl : DataUserControl
	{
		/// <summary>
		/// Lists the values of TipoContribuicaoSindicalDiversos in a drop-down that accepts no
		/// typed text.
		/// </summary>
		private readonly BaseEnumComboBox tipoContribuicaoComboBox = new BaseEnumComboBox { Name = "tipoContribuicaoComboBox", EnumType = typeof(TipoContribuicaoSindicalDiversos), DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 8), Size = new Size(150, 21) };
		private readonly FilialTextBox filialTextBox = new FilialTextBox { Name = "filialTextBox", Location = new Point(100, 36), Size = new Size(73, 20) };
		/// <summary>
		/// Shows the description of the branch typed in filialTextBox; the constructor links the
		/// two.
		/// </summary>
		private readonly Label filialLabel = new Label { Location = new Point(180, 39), Size = new Size(300, 17) };
		/// <summary>
		/// TipoSindicato.Empregados limits the lookup to employees' unions.
		/// </summary>
		private readonly SindicatoTextBox sindicatoTextBox = new SindicatoTextBox { Name = "sindicatoTextBox", Location = new Point(100, 62), Size = new Size(73, 20), TipoSindicato = TipoSindicato.Empregados };
		private readonly Label sindicatoLabel = new Label { Location = new Point(180, 65), Size = new Size(300, 17) };
		private readonly CalculoTextBox calculoTextBox = new CalculoTextBox { Name = "calculoTextBox", Location = new Point(100, 88), Size = new Size(73, 20) };
		private readonly Label calculoLabel = new Label { Location = new Point(180, 91), Size = new Size(300, 17) };
		private readonly DataTextBox vencimentoTextBox = new DataTextBox { Name = "vencimentoTextBox", Location = new Point(100, 114), Size = new Size(80, 20) };

		public SelecaoContribuicaoSindicalDiversosUserControl()
		{
			filialTextBox.DescricaoLabel = filialLabel;
			sindicatoTextBox.DescricaoLabel = sindicatoLabel;
			calculoTextBox.DescricaoLabel = calculoLabel;
			// The calculation lookup starts at the competência one month before today.
			calculoTextBox.CompetenciaSelecionada = new WK.Competencia(WK.DateTimeHelper.Today.AddMonths(-1));
			tipoContribuicaoComboBox.SelectedItem = TipoContribuicaoSindicalDiversos.Assistencial;
			// The caption labels are created inline and kept in no field, because nothing reads
			// them after this.
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Contribuição:", Location = new Point(6, 11), AutoSize = true }, tipoContribuicaoComboBox,
				new Label { Text = "Filial:", Location = new Point(6, 39), AutoSize = true }, filialTextBox, filialLabel,
				new Label { Text = "Sindicato:", Location = new Point(6, 65), AutoSize = true }, sindicatoTextBox, sindicatoLabel,
				new Label { Text = "Cálculo:", Location = new Point(6, 91), AutoSize = true }, calculoTextBox, calculoLabel,
				new Label { Text = "Vencimento:", Location = new Point(6, 117), AutoSize = true }, vencimentoTextBox
			});
			Size = new Size(490, 145);
		}

		public TipoContribuicaoSindicalDiversos TipoContribuicaoSindical
		{
			// Falls back to Assistencial when nothing is selected or the selection is not of the
			// enum type.
			get { return tipoContribuicaoComboBox.SelectedItem is TipoContribuicaoSindicalDiversos ? (TipoContribuicaoSindicalDiversos)tipoContribuicaoComboBox.SelectedItem : TipoContribuicaoSindicalDiversos.Assistencial; }
		}

		public ushort IdFilial
		{
			get { return filialTextBox.IdFilial; }
		}

		public ushort IdSindicato
		{
			get { return sindicatoTextBox.IdSindicato; }
		}

		public Calculo CalculoSelecionado
		{
			get { return calculoTextBox.CalculoSelecionado; }
		}

		public DateTime DataPagamento
		{
			get { return vencimentoTextBox.Data; }
		}

		public void InicializaControle(FiltroContribuicaoSindicalDiversos filtro)
		{
			// A null filter is replaced by a default one, so every control is still set.
			filtro = filtro ?? new FiltroContribuicaoSindicalDiversos();
			tipoContribuicaoComboBox.SelectedItem = filtro.TipoContribuicaoSindical;
			filialTextBox.IdFilial = filtro.IdFilial;
			sindicatoTextBox.IdSindicato = filtro.IdSindicato;
			calculoTextBox.IdCalculo = filtro.IdCalculo;
			// A DateTime.MinValue due date is skipped, so the box keeps whatever it already held.
			if (filtro.DataPagamento != DateTime.MinValue)
				vencimentoTextBox.Data = filtro.DataPagamento;
		}

		/// <summary>
		/// Gives the owning form an internal way to call the protected validation.
		/// </summary>
		internal bool ControleEhValido()
		{
			return OnControleValido();
		}

		/// <summary>A branch, a union, a calculation and the due date are needed.</summary>
		protected override bool OnControleValido()
		{
			// The first failing check wins, in this order: branch, union, calculation, due date.
			// Example: with IdFilial 3 and IdSindicato 0, sindicatoTextBox is chosen, and the
			// calculation and date are not looked at.
			Control invalido = IdFilial == 0 ? filialTextBox : IdSindicato == 0 ? sindicatoTextBox
				: CalculoSelecionado == null ? calculoTextBox : vencimentoTextBox.Data == DateTime.MinValue ? (Control)vencimentoTextBox : null;
			if (invalido == null)
				return true;
			// The message is picked by the same identity tests, so "Vencimento inválido." is
			// reached only when vencimentoTextBox failed.
			string mensagem = invalido == filialTextBox ? "Nenhuma filial foi selecionada." : invalido == sindicatoTextBox ? "Nenhum sindicato foi selecionado."
				: invalido == calculoTextBox ? "Cálculo inválido." : "Vencimento inválido.";
			MessageBox.Show(FindForm(), mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Information);
			// Focus moves to the failing field so the user can correct it before trying again.
			invalido.Focus();
			return false;
		}
	}
}
