/*
 * Emits the FGTS statement. After the configurator confirms a model, a selection dialog supplies a
 * FiltroExtratoFGTS. OnGeraRelatorio then generates the report file on a worker thread and opens
 * it in the viewer. An empty result becomes a consistency error, which brings the dialog back
 * instead of ending the loop.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows;
using static ELDETEC.Radar.RadarInterop;

namespace Folha.Relatorios
{
	/// <summary>Relatórios > Rescisões > Extrato de FGTS: the employees' FGTS deposits month by month with their balance.</summary>
	internal static class RelatorioExtratoFGTS
	{
		private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, FiltroExtratoFGTS filtro);

		public static void FazRelatorioExtratoFGTS(string titulo)
		{
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;
			try
			{
				ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "EFG", titulo);
				if (!configurador.GerarRelatorio)
					return;
				using (SelecaoLeiauteExtratoFGTSForm form = new SelecaoLeiauteExtratoFGTSForm())
				{
					form.Text = titulo;
					bool mostra;
					do
					{
						// Reset on each pass. It is set again either from ManterFiltroAtivado
						// before generation or by the consistency-error handler.
						mostra = false;
						try
						{
							if (form.ShowDialog(mainForm) != DialogResult.OK)
								return;
							// Read before generating, and a consistency error raised later
							// overrides it to true.
							mostra = form.ManterFiltroAtivado;
							GeraRelatorioEventHandler gerador = OnGeraRelatorio;
							IAsyncResult resultado = gerador.BeginInvoke(configurador, form.Filtro, null, null);
							while (!resultado.IsCompleted)
								Application.DoEvents();
							gerador.EndInvoke(resultado);
						}
						catch (WKConsistenciaException exc)
						{
							// A filter refused (no competência) shows the window again.
							MessageBox.Show(mainForm, exc.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							mostra = true;
						}
						catch (WKException)
						{
							throw;
						}
						catch (Exception exc)
						{
							throw new WKBizException("Não foi possível emitir o extrato de FGTS.", exc);
						}
					}
					while (mostra);
				}
			}
			finally
			{
				mainForm.Cursor = Cursors.Default;
			}
		}

		private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, FiltroExtratoFGTS filtro)
		{
			DocumentoExtratoFGTS documento = new DocumentoExtratoFGTS();
			documento.SetFiltro(filtro);
			// GeraRelatorio returns the path of the produced file. A null or empty path is treated
			// as no deposit up to filtro.Competencia.
			string arquivo = documento.GeraRelatorio(RadarInstance.EmpresaAtual, configurador.nomeRelatorio, null);
			if (string.IsNullOrEmpty(arquivo))
				throw new WKConsistenciaException("Nenhum depósito de FGTS até a competência " + filtro.Competencia + ".");
			// The viewer receives the configurator and the file path rather than the document
			// object.
			RadarWinApp.ExibeRelatoriosWKRel(configurador, arquivo);
		}
	}
}
