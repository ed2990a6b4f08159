/*
 * Extends a grid of provision calculations with context-menu entries that open the calculation
 * view for the single selected row. The menu handler adds these entries only for processed rows.
 * It adds a second entry when the current company's personalization has CopiaEscritorio set. Both
 * entries lead to MostraCalculo, which either shows the current company alone or first filters the
 * office's companies down to those with a calculation that has employees for the selected
 * Competencia.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using WK;
using ELDETEC.Radar.Windows;

namespace FPCalcProv
{
    public class CalculoGrid : WKGrid
    {
        /// <summary>
        /// Returns the row's data only when exactly one row is selected, so zero or several
        /// selected rows give null; every access reads the selection again.
        /// </summary>
        private CalculoProvisao CalculoProvisaoSelecionado 
        {
            get
            {
                int[] indices = GetSelectedRows();
                if (indices.Length == 1) 
                {
                    return GridControl.GetDataSourceFromRow(indices[0]) as CalculoProvisao;
                }
                return null;
            }
        }

        protected override void OnContextMenu(ContextMenu menu)
        {
            var cal = this.CalculoProvisaoSelecionado;
            
            // Só pode visualizar quando for um cálculo processado.
            if (cal != null && cal.Competencia != Competencia.MinValue)
            {
                var exibirCalculoMenuItem = new MenuItem("Visualizar Cálculo...", this.exibirCalculoMenuItem_Click) { DefaultItem = true };
                var separadorMenuItem = new MenuItem("-");

                // With CopiaEscritorio set, the menu gets three items (view, view all, separator);
                // otherwise it gets two.
                if (RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio)
                {
                    var visaoEmpresasMenuItem = new MenuItem("Visualizar Todas...", this.visualizaCalculoEmpresasMenuItem_Click);
                    menu.MenuItems.AddRange(new[] { exibirCalculoMenuItem, visaoEmpresasMenuItem, separadorMenuItem });
                }
                else
                {
                    menu.MenuItems.AddRange(new[] { exibirCalculoMenuItem, separadorMenuItem });
                }
            }

            // Runs after the additions, so the base implementation receives the menu with the new
            // entries already in it.
            base.OnContextMenu(menu);
        }

        private void exibirCalculoMenuItem_Click(object sender, EventArgs e)
        {
            this.MostraCalculo(false);
        }

        private void visualizaCalculoEmpresasMenuItem_Click(object sender, EventArgs e)
        {
            this.MostraCalculo(true);
        }

        /// <summary>
        /// When mostrarBiro is true, the view shows each office company that has a calculation;
        /// when it is false, or the office has no companies, it shows only the current company.
        /// </summary>
        private void MostraCalculo(Boolean mostrarBiro)
        {
            if (CalculoProvisaoSelecionado != null)
            {
                // The wait cursor is reset in finally, which also runs on the early return and on
                // exceptions.
                Form form = this.FindForm();
                try
                {
                    if (form != null)
                        form.Cursor = Cursors.WaitCursor;

                    if(mostrarBiro)
                    {
                        var empresas = new List<AbreEmpresaResult>(RadarInstance.GetEmpresasEscritorio(RadarInstance.EmpresaAtual));
                        if(empresas.Count > 0)
                        {
                            // Remove as empresas que não possuem cálculo da lista de empresas.
                            for (int i = empresas.Count - 1; i >= 0; i--)
                            {
                                // Verifica se a empresa possui funcionários, caso não possua, ignora a mesma no cálculo.
                                using(ProvisaoBiz biz = new ProvisaoBiz(empresas[i]))
                                {
                                    // A company stays only if ExisteCalculo returns a calculation
                                    // for the selected Competencia that lists at least one
                                    // employee. The loop runs backwards so RemoveAt never shifts
                                    // an index still to be visited; for example, with three
                                    // companies where only the last lacks employees, index 2 is
                                    // removed and indices 0 and 1 stay as they were.
                                    var calculo = biz.ExisteCalculo(CalculoProvisaoSelecionado.Competencia);
                                    if(calculo != null && calculo.GetFuncionarios().Any())
                                        continue;
                                }
                                empresas.RemoveAt(i);
                            }

                            VisualizaProvisaoEmpresasFiliaisForm.Visualiza(form, empresas.ToArray(), CalculoProvisaoSelecionado.Competencia, false);

                            return;
                        }
                        else
                        {
                            VisualizaProvisaoEmpresasFiliaisForm.Visualiza(form, RadarInstance.EmpresaAtual, CalculoProvisaoSelecionado.Competencia);
                        }
                    }
                    else
                    {
                        VisualizaProvisaoEmpresasFiliaisForm.Visualiza(form, RadarInstance.EmpresaAtual, CalculoProvisaoSelecionado.Competencia);
                    }
                }
                finally
                {
                    if (form != null)
                        form.Cursor = Cursors.Default;
                }
            }
        }
    }
}
