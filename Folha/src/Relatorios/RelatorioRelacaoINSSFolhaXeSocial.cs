/*
 * Drives the INSS Sistema x eSocial report: the public entry passes the "RIE" code and a new
 * document to FazRelatorio, which runs the configurator and then a filter dialog that repeats
 * while Manter filtro is checked. Each OK hands the filter to OnGeraRelatorio on a thread-pool
 * thread through the delegate's BeginInvoke, and the UI thread pumps messages until EndInvoke
 * returns or rethrows. The same document instance is reused on every pass, and its filter is
 * replaced each time.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Windows;
using static ELDETEC.Radar.RadarInterop;

namespace Folha.Relatorios
{
	/// <summary>Relatórios > eSocial > Relação de INSS Sistema x eSocial: the payslips' INSS against the eSocial's S-5001.</summary>
	internal static class RelatorioRelacaoINSSFolhaXeSocial
	{
		private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, DocumentoRelacaoINSSFolhaeSocial documento, FiltroRelacaoINSSFolhaeSocial filtro);

		public static void FazRelatorioRelacaoINSSFolhaXeSocial(string titulo)
		{
			FazRelatorio(titulo, "RIE", "Relação de INSS Sistema x eSocial", new DocumentoRelacaoINSSFolhaeSocial());
		}

		/// <summary>The report of the document (RIE or BIE): its window, shown again while Manter filtro is checked.</summary>
		internal static void FazRelatorio(string titulo, string funcao, string relatorio, DocumentoRelacaoINSSFolhaeSocial documento)
		{
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;
			try
			{
				ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, funcao, titulo);
				if (!configurador.GerarRelatorio)
					return;
				using (SelecaoLeiauteINSSFolhaeSocialForm form = new SelecaoLeiauteINSSFolhaeSocialForm(funcao))
				{
					form.Text = titulo;
					form.ModeloRelatorio = configurador.nomeRelatorio;
					form.Relatorio = relatorio;
					do
					{
						try
						{
							// Cancel returns at once; the using disposes the form and the finally
							// restores the cursor.
							if (form.ShowDialog(mainForm) != DialogResult.OK)
								return;
							GeraRelatorioEventHandler gerador = OnGeraRelatorio;
							IAsyncResult resultado = gerador.BeginInvoke(configurador, documento, form.Filtro, null, null);
							while (!resultado.IsCompleted)
								Application.DoEvents();
							gerador.EndInvoke(resultado);
						}
						catch (WKConsistenciaException exc)
						{
							// A consistency error, such as no employee calculated, is only shown;
							// the dialog opens again when Manter filtro is checked, otherwise the
							// loop ends.
							MessageBox.Show(mainForm, exc.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						catch (WKException)
						{
							throw;
						}
						catch (Exception exc)
						{
							throw new WKBizException("Não foi possível emitir a " + relatorio + ".", exc);
						}
					}
					while (form.ManterFiltroAtivado);
				}
			}
			finally
			{
				mainForm.Cursor = Cursors.Default;
			}
		}

		private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, DocumentoRelacaoINSSFolhaeSocial documento, FiltroRelacaoINSSFolhaeSocial filtro)
		{
			documento.SetFiltro(filtro);
			string arquivo = documento.GeraRelatorio(RadarInstance.EmpresaAtual, configurador.nomeRelatorio, null);
			// A null or empty file name means nothing was generated, and this exception reaches
			// the user as a message box through EndInvoke.
			if (string.IsNullOrEmpty(arquivo))
				throw new WKConsistenciaException("Nenhum empregado calculado na competência " + filtro.Competencia + ".");
			RadarWinApp.ExibeRelatoriosWKRel(configurador, arquivo);
		}
	}
}
