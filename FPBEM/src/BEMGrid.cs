/*
 * Adds a "Relatórios..." context-menu entry to a grid of BEM agreements and builds a document for
 * the selected agreement with a layout the user picks. The selected agreement and the chosen
 * layout go to a delegate that runs on another thread while the UI thread keeps pumping messages.
 * The worker reads the agreement's employee, turns the employee and agreement data into one field
 * dictionary, and passes it with the chosen model to a document generator. Errors raised by the
 * worker surface on the UI thread through EndInvoke.
 */
#region Usings
using System;
using System.ComponentModel;
using System.Windows.Forms;

using WK.Windows.Forms;
using WK.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using WK.Core;
using static ELDETEC.Radar.Windows.SelecaoLeiauteForm;
using System.Collections.Generic;
using System.Globalization;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Relatorio.Leiaute;
using WK;
#endregion

namespace FPBEM
{
	public class BEMGrid : WK.Windows.Forms.WKGrid
	{
        /// <summary>
        /// Hides the base Editor with a typed view; because of the `as` cast, the getter returns
        /// null when the base editor is of another type.
        /// </summary>
        internal new BEMRegistroEditor Editor
        {
            get { return base.Editor as BEMRegistroEditor; }
            set { base.Editor = value; }
        }

		public BEMGrid()
		{
		}

        /// <summary>
        /// Yields a BEM only when exactly one row is selected and its data source is a BEM; no
        /// selection, several rows or another source type give null.
        /// </summary>
        private BEM GetBemSelecionado()
        {
            BEM result = null;
            int[] indices = base.GetSelectedRows();
            if ( indices.Length == 1 )
            {
                result = this.GridControl.GetDataSourceFromRow( indices[0] ) as BEM;
            }
            return result;
        }

        protected override void OnContextMenu(ContextMenu menu)
        {
            bool bemSelecionado = GetBemSelecionado() != null;
            // The agreement's documents are offered for a single agreement chosen.
            if (bemSelecionado)
            {
                // Added before the base menu items are appended, so this entry and its "-"
                // separator come first.
                menu.MenuItems.Add(new MenuItem("Relatórios...", new EventHandler(relatoriosMenuItem_Click)));
                menu.MenuItems.Add(new MenuItem("-"));
            }
            base.OnContextMenu(menu);
        }

        private void relatoriosMenuItem_Click(object sender, EventArgs e)
        {
            ExibeRelatorios();
        }

        private void ExibeRelatorios()
        {
            try
            {
                // Set before the selection check so that the finally block restores the cursor
                // even on the early return.
                this.Cursor = Cursors.WaitCursor;
                BEM bem = GetBemSelecionado();
                if (bem == null)
                    return;
                using (ELDETEC.Radar.Windows.SelecaoLeiauteForm selecionarLeiaute = new ELDETEC.Radar.Windows.SelecaoLeiauteForm())
                {
                    selecionarLeiaute.Text = "Relatórios de Acordos BEM";
                    // Registers the payroll module's "BEM" layout type, so the window lists only
                    // those models.
                    selecionarLeiaute.AdicionaTipoLeiaute(Modulo.FolhaPagamento, SIGLA_FUNCAO, TipoModelador.Default, "Acordos BEM");
                    // Issued again while Manter filtro ativado stays checked; a consistency error is shown and the window offered again.
                    do
                    {
                        if (selecionarLeiaute.ShowDialog(this.FindForm()) != DialogResult.OK)
                            break;
                        // The filter carries only the agreement's employee id, so the worker
                        // builds at most one record.
                        FiltroDocumentoRescisao filtro = new FiltroDocumentoRescisao { IdsFuncionarios = new uint[] { bem.IdFuncionario } };
                        GeraRelatorioBEMEventHandler gera = (leiaute, acordo) => OnGeraRelatorioBEM(leiaute, acordo, filtro);
                        // Only the first selected layout is used; BeginInvoke runs the lambda on a
                        // thread-pool thread, and the lambda captures the filter.
                        IAsyncResult asyncGera = gera.BeginInvoke(selecionarLeiaute.Selecionados[0], bem, null, null);
                        // DoEvents keeps the window repainting and responsive while the worker
                        // runs.
                        while (!asyncGera.IsCompleted)
                            Application.DoEvents();
                        try
                        {
                            // EndInvoke rethrows the worker's exception here; only consistency
                            // errors are caught, and any other exception leaves through the
                            // finally block.
                            gera.EndInvoke(asyncGera);
                        }
                        catch (WKConsistenciaException ex)
                        {
                            MessageBox.Show(this.FindForm(), ex.Message, selecionarLeiaute.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    while (selecionarLeiaute.ManterFiltroAtivado);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>The function of the agreements' text models (Leiautes/BEM).</summary>
        private const string SIGLA_FUNCAO = "BEM";

        /// <summary>
        /// Runs on the worker thread and touches no control: the document of the agreement of the filter's
        /// employee, the fields [Empresa], [Codigo], [Nome], [CPF], [Admissao], [Adesao], [Reducao], [Comunicacao],
        /// [Acordo], [Dias], [Termino], [Ajuda] and [Observacao].
        /// </summary>
        private void OnGeraRelatorioBEM( LeiauteSelecionado leiauteSelecionado, BEM bem, FiltroDocumentoRescisao filtro )
        {
            AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
            List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
            using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa))
                foreach (uint idFuncionario in filtro.IdsFuncionarios)
                {
                    // An employee that cannot be read is skipped, so the generator may receive an
                    // empty record list.
                    Funcionario funcionario = funcionarioBiz.Le(idFuncionario);
                    if (funcionario == null)
                        continue;
                    // Worked values: Reducao 25.5 gives "25,5%"; Dias 60 plus 30 additional days
                    // gives "90"; an aid of 0 gives "não há", 10 as a percentage gives "10%", and
                    // 1500 as a currency amount gives "R$ 1.500,00".
                    registros.Add(new Dictionary<string, string>
                    {
                        { "Empresa", empresa.Nome },
                        { "Codigo", funcionario.Codigo.ToString(CultureInfo.InvariantCulture) },
                        { "Nome", funcionario.Nome },
                        { "CPF", funcionario.CPF },
                        { "Admissao", StringHelper.FormatDateTimeToString(funcionario.DataAdmissao) },
                        { "Adesao", bem.TipoAdesao.GetDescricao() },
                        { "Reducao", bem.Reducao.ToString("0.##", CultureInfo.GetCultureInfo("pt-BR")) + "%" },
                        { "Comunicacao", StringHelper.FormatDateTimeToString(bem.DataComunicacao) },
                        { "Acordo", StringHelper.FormatDateTimeToString(bem.DataAcordo) },
                        { "Dias", (bem.Dias + bem.DiasAdicionais).ToString(CultureInfo.InvariantCulture) },
                        { "Termino", StringHelper.FormatDateTimeToString(bem.DataTerminoEfetivo) },
                        { "Ajuda", bem.ValorAjuda.Valor == 0m ? "não há" : bem.ValorAjuda.Valor.ToString(bem.ValorAjuda.TipoValor == TipoValor.Percentual ? "0.##'%'" : "'R$ '#,##0.00", CultureInfo.GetCultureInfo("pt-BR")) },
                        { "Observacao", bem.Observacao }
                    });
                }
            // The generator is built from the selected layout's module, function and description,
            // and the chosen model is passed separately to Gera.
            IGeradorLeiaute geraLeiaute = new GeradorDocumentos(leiauteSelecionado.TipoLeiaute.Modulo, leiauteSelecionado.TipoLeiaute.Funcao, leiauteSelecionado.TipoLeiaute.Descricao);
            geraLeiaute.Gera(empresa, leiauteSelecionado.Modelo, registros);
        }

        /// <summary>
        /// Matches the lambda in ExibeRelatorios, which adds the captured filter to the two
        /// arguments.
        /// </summary>
        private delegate void GeraRelatorioBEMEventHandler(LeiauteSelecionado leiauteSelecionado, BEM bem);
    }
}
