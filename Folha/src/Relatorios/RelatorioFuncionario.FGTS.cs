/*
 * Generates the FGTS Digital remunerations file for dismissed employees. The termination dialog
 * yields a filter, and a worker thread finds the matching terminations and builds the file. The UI
 * thread then reports whether a file came out. Cancelling returns at once, and the dialog is shown
 * again only while ManterFiltroAtivado is set.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace Folha.Relatorios
{
	internal static partial class RelatorioFuncionario
	{
		/// <summary>
		/// Rescisões > FGTS Digital - Remunerações: the file of the dismissed employees' remunerations, chosen in the
		/// window of the termination files (the dismissal dates, the employees and the file).
		/// </summary>
		public static void FazRelatorioRescisaoFGTS(string titulo)
		{
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;
			try
			{
				using (SelecaoRescisaoRSDForm frm = new SelecaoRescisaoRSDForm())
				{
					frm.Text = titulo;
					do
					{
						// Each catch either continues or throws, so gerado is always assigned by
						// the time the result message is shown.
						bool gerado;
						try
						{
							if (frm.ShowDialog(mainForm) != DialogResult.OK)
								return;
							GeraRelatorioFuncionarioRescisaoRSDEventHandler gerador = OnGeraRelatorioRescisaoFGTS;
							// The main form goes to the worker, which passes it to
							// MostraOcorrencias as the owner window.
							IAsyncResult result = gerador.BeginInvoke(mainForm, frm.FiltroRescisao, null, null);
							while (!result.IsCompleted)
								Application.DoEvents();
							gerado = gerador.EndInvoke(result);
						}
						catch (WKConsistenciaException ex)
						{
							MessageBox.Show(mainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
							// In a do-while, continue jumps to the ManterFiltroAtivado check and
							// skips the result message.
							continue;
						}
						catch (WKException)
						{
							throw;
						}
						catch (Exception ex)
						{
							throw new WKBizException("Não foi possível gerar o arquivo de remunerações do FGTS Digital.", ex);
						}
						MessageBox.Show(mainForm, gerado ? "Arquivo gerado com sucesso." : "Nenhum arquivo gerado.", titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
					} while (frm.ManterFiltroAtivado);
				}
			}
			finally
			{
				mainForm.Cursor = Cursors.Default;
			}
		}

		private static bool OnGeraRelatorioRescisaoFGTS(IWin32Window form, DocumentoRescisaoRSD.FiltroRescisaoRSD filtroRescisao)
		{
			Rescisao[] rescisoes;
			using (RescisaoBiz biz = new RescisaoBiz())
				rescisoes = biz.Busca(filtroRescisao.RescisaoFiltro);
			if (rescisoes.Length == 0)
				throw new WKConsistenciaException("Nenhuma rescisão corresponde ao filtro informado.");
			OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
			// Gera fills ocorrencias and returns whether a file was written. The collection goes
			// to MostraOcorrencias whether or not a file was written, but not when Gera throws.
			bool gerado = DocumentoRescisaoFGTS.Gera(rescisoes, filtroRescisao, ref ocorrencias);
			MostraOcorrencias(ocorrencias, form);
			return gerado;
		}
	}
}
