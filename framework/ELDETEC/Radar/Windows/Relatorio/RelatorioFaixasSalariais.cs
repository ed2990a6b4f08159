/*
 * Issues the salary ranges report (FXS) in the same way: the configurator comes first, then a
 * selection window whose Filtro yields DocumentoFaixasSalariais.Parametros. Each OK writes the
 * document through an asynchronous delegate while messages are pumped, and the window reopens
 * while its keep-filter option is checked. The nested form adds one panel of range codes,
 * competência and histories to its base, turns those controls into parameters and back, and
 * reports through BuscaMensagemErro the text that blocks the choice.
 */
using System;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;
using static ELDETEC.Radar.RadarInterop;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// Operacionais > Faixas Salariais (FXS): the name of the report, the choice of the ranges and competência
	/// (SelecaoLeiauteFaixasSalariaisForm), then DocumentoFaixasSalariais in the preview.
	/// </summary>
	public static class RelatorioFaixasSalariais
	{
		private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, DocumentoFaixasSalariais.Parametros parametros);

		public static void FazRelatorioFaixasSalariais(string titulo)
		{
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;
			try
			{
				ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(RadarInstance.Modulo, "FXS", titulo, TipoDataRelatorio.DataDoSistema);
				if (!configurador.GerarRelatorio)
					return;
				using (SelecaoLeiauteFaixasSalariaisForm form = new SelecaoLeiauteFaixasSalariaisForm { Text = titulo, ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Relatorio Faixas Salariais" })
				{
					form.AdicionaTipoLeiaute(RadarInstance.Modulo, "FXS", TipoModelador.WKRelatorio, titulo);
					do
					{
						// Any result other than OK ends the method; the using disposes the window
						// and the finally restores the cursor.
						if (form.ShowDialog(mainForm) != DialogResult.OK)
							return;
						try
						{
							GeraRelatorioEventHandler gera = OnGeraRelatorio;
							// EndInvoke rethrows what OnGeraRelatorio raised: WKException types
							// pass through as they are, and anything else becomes a WKBizException
							// carrying this report's message.
							IAsyncResult resultado = gera.BeginInvoke(configurador, form.Filtro, null, null);
							while (!resultado.IsCompleted)
								Application.DoEvents();
							gera.EndInvoke(resultado);
						}
						catch (WKException)
						{
							throw;
						}
						catch (Exception ex)
						{
							throw new WKBizException("Não foi possível emitir o relatório de faixas salariais.", ex);
						}
					} while (form.ManterFiltroAtivado);
				}
			}
			finally
			{
				mainForm.Cursor = Cursors.Default;
			}
		}

		private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, DocumentoFaixasSalariais.Parametros parametros)
		{
			using (DocumentoFaixasSalariais documento = new DocumentoFaixasSalariais())
			{
				documento.SetFiltro(parametros);
				RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador);
			}
		}

		/// <summary>The choice of the report: the ranges' codes, the competência of the values and the histories.</summary>
		public class SelecaoLeiauteFaixasSalariaisForm : SelecaoLeiauteFormMultiFuncionalidades<DocumentoFaixasSalariais.Parametros>
		{
			/// <summary>
			/// Maximum is ushort.MaxValue and the minimum stays at the NumericUpDown default of 0,
			/// so the casts to ushort in Filtro stay in range.
			/// </summary>
			private readonly NumericUpDown codigoInicialUpDown = new NumericUpDown { Name = "codigoInicialUpDown", Maximum = ushort.MaxValue };
			private readonly NumericUpDown codigoFinalUpDown = new NumericUpDown { Name = "codigoFinalUpDown", Maximum = ushort.MaxValue };
			private readonly CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox" };
			private readonly CheckBox historicosCheckBox = new CheckBox { Name = "historicosCheckBox", Text = "Listar históricos", AutoSize = true, Checked = true };

			public SelecaoLeiauteFaixasSalariaisForm()
				: base(true, true, false, true)
			{
				UserControl controle = new UserControl { Size = new System.Drawing.Size(380, 90) };
				controle.Controls.Add(new Label { Text = "Faixas:", AutoSize = true, Location = new System.Drawing.Point(3, 7) });
				codigoInicialUpDown.SetBounds(100, 3, 68, 20);
				controle.Controls.Add(new Label { Text = "até", AutoSize = true, Location = new System.Drawing.Point(175, 7) });
				codigoFinalUpDown.SetBounds(205, 3, 68, 20);
				controle.Controls.Add(new Label { Text = "Competência:", AutoSize = true, Location = new System.Drawing.Point(3, 33) });
				competenciaTextBox.SetBounds(100, 29, 68, 20);
				// The competência starts at the current month, so the required-competência check
				// passes unless the user clears it.
				competenciaTextBox.Competencia = new Competencia(DateTimeHelper.Now);
				historicosCheckBox.Location = new System.Drawing.Point(3, 58);
				controle.Controls.AddRange(new Control[] { codigoInicialUpDown, codigoFinalUpDown, competenciaTextBox, historicosCheckBox });
				// The labels and boxes were added to the panel, so their coordinates are relative
				// to it, and the panel is handed to the base window as one unit.
				AdicionaControleFiltro(controle);
			}

			public override DocumentoFaixasSalariais.Parametros Filtro
			{
				get
				{
					return new DocumentoFaixasSalariais.Parametros
					{
						CodigoInicial = (ushort)codigoInicialUpDown.Value,
						CodigoFinal = (ushort)codigoFinalUpDown.Value,
						Competencia = competenciaTextBox.Competencia,
						ListarHistoricos = historicosCheckBox.Checked
					};
				}
				// Null leaves the controls as they are; every ushort code fits the 0..65535 range
				// of the up-downs, so the assignments cannot fall outside it.
				set
				{
					if (value == null)
						return;
					codigoInicialUpDown.Value = value.CodigoInicial;
					codigoFinalUpDown.Value = value.CodigoFinal;
					competenciaTextBox.Competencia = value.Competencia;
					historicosCheckBox.Checked = value.ListarHistoricos;
				}
			}

			public override string FuncaoDocumento
			{
				get { return "FXS"; }
			}

			public override string BuscaMensagemErro()
			{
				// Competencia.MinValue marks an empty box.
				if (competenciaTextBox.Competencia == Competencia.MinValue)
					return "A competência deve ser informada.";
				// A final code of 0 means no upper bound, so the order is checked only when a
				// final code is set: initial 5 with final 3 fails, and initial 5 with final 0
				// passes.
				if (codigoFinalUpDown.Value != 0 && codigoFinalUpDown.Value < codigoInicialUpDown.Value)
					return "A faixa final não pode ser menor que a inicial.";
				return string.Empty;
			}
		}
	}
}
