/*
 * Base for the Ponto selection windows whose filter derives from FiltroPeriodoPonto. It builds the
 * shared panel and maps the period, employees and optional situations to and from TFiltro. It also
 * refuses a missing or inverted period. Subclasses add their controls to Painel in their own
 * constructors, after the base has handed the panel to AdicionaControleFiltro. They fill and show
 * their own fields through LeFiltro and MostraFiltro, which run after the shared fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz.Relatorios;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;

namespace Ponto.Relatorios
{
	/// <summary>
	/// What the windows of Ponto's reports on the stored apurações share: the period in the tab Filtro (refused when not
	/// given or upside down), the situations where the report takes them, the employees in their tab.
	/// </summary>
	internal abstract class SelecaoLeiautePeriodoPontoForm<TFiltro> : SelecaoLeiauteFormMultiFuncionalidades<TFiltro>
		where TFiltro : FiltroPeriodoPonto, new()
	{
		private readonly DataTextBox dataInicialTextBox = new DataTextBox { Name = "dataInicialTextBox", Location = new Point(90, 8), Size = new Size(88, 20) };
		private readonly DataTextBox dataFinalTextBox = new DataTextBox { Name = "dataFinalTextBox", Location = new Point(210, 8), Size = new Size(88, 20) };
		private readonly SituacaoTextBoxSelecaoMultipla situacoesTextBox;
		protected readonly Panel Painel = new Panel { Name = "periodoPanel" };

		protected SelecaoLeiautePeriodoPontoForm(bool situacoes)
			: base(true, true)
		{
			Painel.Controls.AddRange(new Control[] { new Label { Text = "Período:", Location = new Point(8, 11), AutoSize = true }, dataInicialTextBox,
				new Label { Text = "até", Location = new Point(182, 11), AutoSize = true }, dataFinalTextBox });
			// When situacoes is false, the box is never created and stays null. The getter then
			// sends an empty array, and the setter skips it.
			if (situacoes)
			{
				situacoesTextBox = new SituacaoTextBoxSelecaoMultipla { Name = "situacoesTextBox", Location = new Point(90, 36), Size = new Size(208, 20) };
				Painel.Controls.AddRange(new Control[] { new Label { Text = "Situações:", Location = new Point(8, 39), AutoSize = true }, situacoesTextBox });
			}
			AdicionaControleFiltro(Painel);
		}

		public override TFiltro Filtro
		{
			get
			{
				// The new() constraint lets the generic filter be created here, with every shared
				// field filled before the subclass hook runs.
				TFiltro filtro = new TFiltro
				{
					InicioPeriodo = dataInicialTextBox.Data,
					FinalPeriodo = dataFinalTextBox.Data,
					IdsFuncionarios = SelecaoFuncionariosControl.Selecionados,
					IdsSituacoes = situacoesTextBox == null ? new ushort[0] : situacoesTextBox.GetIdsSelecionados<ushort>().ToArray()
				};
				// Runs last, so a subclass reads its own controls into a filter whose shared
				// fields are already set.
				LeFiltro(filtro);
				return filtro;
			}
			set
			{
				if (value == null)
					return;
				dataInicialTextBox.Data = value.InicioPeriodo;
				dataFinalTextBox.Data = value.FinalPeriodo;
				SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios;
				// A null IdsSituacoes is shown as an empty selection rather than passed on.
				if (situacoesTextBox != null)
					situacoesTextBox.SetIdsSelecionados(value.IdsSituacoes ?? new ushort[0]);
				// Called after the shared controls are set, so subclasses only show their own
				// fields.
				MostraFiltro(value);
			}
		}

		/// <summary>Reads the window's own fields into the filter.</summary>
		protected virtual void LeFiltro(TFiltro filtro)
		{
		}

		/// <summary>Shows the filter's own fields.</summary>
		protected virtual void MostraFiltro(TFiltro filtro)
		{
		}

		public override string BuscaMensagemErro()
		{
			// A date equal to DateTime.MinValue counts as not given. For example, a start on day
			// 10 and an end on day 5 gives the second message, while equal dates pass with an
			// empty string.
			if (dataInicialTextBox.Data == DateTime.MinValue || dataFinalTextBox.Data == DateTime.MinValue)
				return "O período deve ser informado.";
			return dataFinalTextBox.Data < dataInicialTextBox.Data ? "A data final não pode ser menor que a inicial." : string.Empty;
		}
	}
}
