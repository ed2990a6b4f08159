/*
 * Shows the time-card report dialog and generates a report from the chosen layout and filter.
 * FazRelatorioCartoesPonto registers the "RCP" layout type, opens the modal dialog and passes the
 * first selected layout and the filter to OnGeraRelatorioCartoesPonto. Consistency errors are
 * shown as an information message, other WK exceptions propagate unchanged, and anything else is
 * wrapped in WKBizException. A Leiaute-type layout with separation by company produces one
 * document per company instead of a single document.
 */
using System;
using System.Windows.Forms;
using WK.Windows;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace Folha.Relatorios
{
    using System.Windows.Forms;
    using WK;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha.Biz;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Folha.Relatorio.Leiaute;
    using ELDETEC.Radar.Interop;
    using ELDETEC.Radar.Objetos;
    using WK.Windows;
    using WK.Windows.Forms;
    using ELDETEC.Radar.Relatorio.Leiaute;
    using ELDETEC.Radar.Windows;

    internal static class RelatorioCartoesPonto
    {
        internal static void FazRelatorioCartoesPonto(string titulo)
        {
            var mainForm = ((WinApp)RadarWinApp.Current).MainForm;

            using(var form = new SelecaoLeiauteCartoesPontoForm()
            {
                Text = titulo
            })
            {
                form.AdicionaTipoLeiaute(Modulo.FOLHA, "RCP", TipoModelador.Leiaute, "Leiaute de Impressão Cartão Ponto");
                // The dialog reopens after each report or consistency message while
                // ManterFiltroAtivado is set; any result other than OK returns at once.
                do
                {
                    try
                    {
                        if (form.ShowDialog(mainForm) == DialogResult.OK)
                        {
                            OnGeraRelatorioCartoesPonto(form.Selecionados[0], form.Filtro);
                        }
                        else
                            return;
                    }
                    catch (WKConsistenciaException ex)
                    {
                        // The message is informational only, so the user can adjust the filter
                        // when the loop reopens the dialog.
                        MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (WKException)
                    {
                        // Catch clauses are tested in order, so this one only receives WK
                        // exceptions that are not WKConsistenciaException, and it rethrows them
                        // unwrapped.
                        throw;
                    }
                    catch (Exception ex)
                    {
                        throw new WKBizException("Não foi possível exibir relatório de cartões ponto.", ex);
                    }
                } while (form.ManterFiltroAtivado);
            }
        }

        static void OnGeraRelatorioCartoesPonto(SelecaoLeiauteForm.LeiauteSelecionado selecionado, FiltroCartoesPonto filtro)
        {
            var documento = new DocumentoCartoesPonto(filtro);
            // Only Leiaute modeler layouts are split by company; every other case generates a
            // single document over the whole filter.
            if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.Leiaute && filtro.SepararRelatoriosPorEmpresa)
            {
                EmiteMultiplasJanelasDFCLay(filtro, selecionado);
                return;
            }

            var geradorLeiaute = new GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
            documento.Gera(geradorLeiaute, selecionado.Modelo);
        }

        /// <summary>
        /// Each company in filtro.Empresas gets its own generator and a copy of the filter narrowed
        /// to that company. The results are ORed together, so with three companies where only the
        /// second returns true, no exception is thrown. With an empty company list the loop never
        /// runs and the consistency exception is raised.
        /// </summary>
        static void EmiteMultiplasJanelasDFCLay(FiltroCartoesPonto filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            var gerouSemProblemas = false;
            foreach (AbreEmpresaResult empresa1 in filtro.Empresas)
            {
                var geradorLeiaute = new GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
                var filtroMultiEmpresa = new FiltroCartoesPonto(filtro);
                // Assigning the one-company array to the new filter object leaves the caller's
                // filtro.Empresas unchanged, so the loop still walks the full list.
                filtroMultiEmpresa.Empresas = new[] { empresa1 };
                var documento = new DocumentoCartoesPonto(filtroMultiEmpresa);
                gerouSemProblemas |= documento.Gera(geradorLeiaute, selecionado.Modelo);
            }

            if (!gerouSemProblemas)
                throw new WKConsistenciaException("Não foi encontrada nenhuma informação para o filtro selecionado.");
        }
    }
}
