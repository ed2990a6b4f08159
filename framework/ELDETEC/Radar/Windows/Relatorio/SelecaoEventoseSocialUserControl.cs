/*
 * A panel for the eSocial events report's filter. GetFiltro builds a new
 * FiltroRelacaoEventoseSocial from the two date boxes and the checkbox, and InicializaControle
 * fills the controls from one. BuscaMensagemErro focuses the box at fault as it returns the
 * message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The filter of the Relação de Eventos eSocial: the dates of generation and whether events not sent count.</summary>
	public class SelecaoEventoseSocialUserControl : DataUserControl
	{
		private readonly Label dataInicialLabel = new Label { AutoSize = true, Location = new Point(6, 11), Text = "Gerados de:" };
		private readonly DataTextBox dataInicialTextBox = new DataTextBox { Name = "dataInicialTextBox", Location = new Point(100, 8), Size = new Size(80, 20) };
		private readonly Label dataFinalLabel = new Label { AutoSize = true, Location = new Point(190, 11), Text = "até:" };
		private readonly DataTextBox dataFinalTextBox = new DataTextBox { Name = "dataFinalTextBox", Location = new Point(225, 8), Size = new Size(80, 20) };
		private readonly CheckBox naoEnviadosCheckBox = new CheckBox { Name = "naoEnviadosCheckBox", AutoSize = true, Location = new Point(9, 38), Text = "Incluir eventos ainda não enviados" };

		public SelecaoEventoseSocialUserControl()
		{
			Controls.AddRange(new Control[] { dataInicialLabel, dataInicialTextBox, dataFinalLabel, dataFinalTextBox, naoEnviadosCheckBox });
			Size = new Size(380, 70);
		}

		public FiltroRelacaoEventoseSocial GetFiltro()
		{
			return new FiltroRelacaoEventoseSocial
			{
				DataInicial = dataInicialTextBox.Data,
				DataFinal = dataFinalTextBox.Data,
				IncluirNaoEnviados = naoEnviadosCheckBox.Checked
			};
		}

		public void InicializaControle(FiltroRelacaoEventoseSocial filtro)
		{
			// A null filter is replaced by a new one, so the boxes and the checkbox take its
			// default values instead of keeping what they held.
			filtro = filtro ?? new FiltroRelacaoEventoseSocial();
			dataInicialTextBox.Data = filtro.DataInicial;
			dataFinalTextBox.Data = filtro.DataFinal;
			naoEnviadosCheckBox.Checked = filtro.IncluirNaoEnviados;
		}

		/// <summary>Empty when the dates are valid: the first given, the last not before it.</summary>
		public string BuscaMensagemErro()
		{
			// DateTime.MinValue stands for an empty box here.
			if (dataInicialTextBox.Data == DateTime.MinValue)
			{
				dataInicialTextBox.Focus();
				return "A data inicial deve ser informada.";
			}
			// The comparison is skipped for an empty final date, so only the initial date is
			// required.
			if (dataFinalTextBox.Data != DateTime.MinValue && dataFinalTextBox.Data < dataInicialTextBox.Data)
			{
				dataFinalTextBox.Focus();
				return "A data final não pode ser anterior à data inicial.";
			}
			return string.Empty;
		}

		public void SetFocusNoPrimeiroControle()
		{
			dataInicialTextBox.Focus();
		}
	}
}
