/*
 * Runs the Contribuição Sindical Diversos document. SelecaoContribuicaoSindicalDiversosForm
 * collects union, branch, calculation, payment date and contribution type. On OK those values go
 * to OnGeraRelatorio on a pool thread via BeginInvoke, while the UI thread pumps messages until
 * the worker ends and EndInvoke rethrows its exceptions. The dialog reopens while
 * ManterFiltroAtivado holds. Consistency errors are shown and the loop continues, while other
 * errors end it.
 */
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;

namespace Folha.Relatorios
{
    internal static class RelatorioContribuicaoSindicalDiversos
    {
        /// <summary>
        /// Mirrors the six parameters of OnGeraRelatorio so that it can be started with
        /// BeginInvoke.
        /// </summary>
        internal delegate void GeraRelatorioEventHandler(SelecaoLeiauteForm.LeiauteSelecionado selecionado, ushort idSindicato, ushort idFilial, ELDETEC.Radar.Objetos.Calculo calculo, DateTime dataPagamento, ELDETEC.Radar.Folha.Objetos.TipoContribuicaoSindicalDiversos tipoContribuicaoSindical);

        public static void FazRelatorio(string titulo)
        {
            Form frmTrabalho = ((WinApp)RadarWinApp.Current).MainForm;
            frmTrabalho.Cursor = Cursors.WaitCursor;

            try
            {
                //Cria o form
                using (var frm = new SelecaoContribuicaoSindicalDiversosForm { Text = titulo })
                {
                    //Adiciona Leiaute
                    frm.AdicionaTipoLeiaute(Modulo.Folha, "CND", TipoModelador.WKDoc, "Leiaute de Impressão Contribuição Sindical - Diversos");
                    do
                    {
                        try
                        {
                            if (frm.ShowDialog(frmTrabalho) == DialogResult.OK)
                            {
                                GeraRelatorioEventHandler doOnGeraRelatorio = OnGeraRelatorio;
                                // All form properties are evaluated as arguments on the UI thread
                                // before the worker starts, so the worker receives plain values
                                // instead of reading the controls.
                                IAsyncResult ar = doOnGeraRelatorio.BeginInvoke(frm.Selecionados[0], frm.IdSindicato, frm.IdFilial, frm.CalculoSelecionado, frm.DataPagamento, frm.TipoContribuicao, null, null);
                                while (!ar.IsCompleted)
                                {
                                    Application.DoEvents();
                                }

                                doOnGeraRelatorio.EndInvoke(ar);
                            }
                            else
                            {
                                // Cancel leaves the method; the using disposes the form and the
                                // finally resets the cursor.
                                return;
                            }
                        }
                        catch (WKConsistenciaException ex)
                        {
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new WKBizException("Não foi possível exibir relatório de contribuição sindical.", ex);
                        }

                    } while (frm.ManterFiltroAtivado);
                }
            }
            finally
            {
                frmTrabalho.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorio(SelecaoLeiauteForm.LeiauteSelecionado selecionado, ushort idSindicato, ushort idFilial, ELDETEC.Radar.Objetos.Calculo calculo, DateTime dataPagamento, ELDETEC.Radar.Folha.Objetos.TipoContribuicaoSindicalDiversos tipoContribuicaoSindical)
        {
            IGeradorLeiaute leiaute = null;
            // A layout generator is built only for WKDoc layouts; for any other modeler, null is
            // passed to the document.
            if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.WKDoc)
            {
                leiaute = new GeradorLeiautes(selecionado.TipoLeiaute.Modulo,
                    selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
            }

            // The document is disposed right after Gera returns; the zero arguments are passed
            // through as they are.
            using (InternalDocumentoContribuicaoSindicalDiversos documento = new InternalDocumentoContribuicaoSindicalDiversos(RadarInstance.EmpresaAtual, leiaute, tipoContribuicaoSindical))
            {
                DocumentoContribuicaoSindical.Gera(documento, selecionado.Modelo,
                    idSindicato, idFilial, 0, 0m, calculo, dataPagamento, true);
            }

            // Reached only when Gera returns normally, because an exception from it skips this
            // call.
            RadarInstance.GeAutoBaixarEEmitir(1013, 1);
        }
    }
}
