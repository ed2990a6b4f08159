using System;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Grid;

using WK.Windows.Forms;

using ELDETEC.Radar.Folha.Objetos;

namespace FPCalcVT
{
    /// <summary>
    /// Representa o grid responsável pela exibição de calculos VT da aplicação FPCalcVT
    /// </summary>
    public class CalculoVTGrid : WKGrid
    {
        /// <summary>
        /// Construtor
        /// </summary>
        public CalculoVTGrid() : base()
        {
            this.GridControl.CellDoubleClick += new GridCellClickEventHandler(OnCellDoubleClick);
            this.GridControl.KeyDown += new KeyEventHandler(OnKeyDown);
        }

        /// <summary>
        /// Evento disparado quando ocorre um duplo clique em alguma célula do CalculoVTGrid
        /// </summary>
        /// <param name="sender">Objeto que disparou o evento</param>
        /// <param name="e">Parâmetros do evento</param>
        private void OnCellDoubleClick(object sender, GridCellClickEventArgs e)
        {
            // Row 0 is the header, so double-clicks on it are ignored.
            if (e.RowIndex > 0)
            {
                this.ExibeCalculoVT();
            }
        }

        /// <summary>
        /// Evento disparado quando o usuário pressiona alguma tecla do teclado.
        /// </summary>
        /// <param name="sender">Objeto que enviou o evento</param>
        /// <param name="e">Parâmetros do KeyEvent</param>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.H && e.Control)
            {
                // Se for a tecla "H"+"Ctrl", mostra o cálculo de VT para o registro selecionado
                this.ExibeCalculoVT();
            }
        }

        /// <summary>
        /// Método sobrescrito que exibe o menu de contexto
        /// </summary>
        /// <param name="menu">ContextMenu a ser customizado</param>
        protected override void OnContextMenu(ContextMenu menu)
        {
            MenuItem menuItemExibir = new MenuItem("Visualizar Cálculo...", new EventHandler(OnMenuVisualizarCalculo));
            menuItemExibir.DefaultItem = true;

            MenuItem menuItemVisualizarTodas = new MenuItem("Visualizar Todas...", new EventHandler(OnMenuVisualizarTodas));

            // The separator is added last, so the base menu items appear after it.
            MenuItem menuItemInserirCalcVT = new MenuItem("-");

            menu.MenuItems.AddRange(new MenuItem[] {
                                                menuItemExibir,
                                                menuItemVisualizarTodas,
                                                menuItemInserirCalcVT});
            
            base.OnContextMenu(menu);
        }

        /// <summary>
        /// Evento disparado quando o usuário clicar no menu visualizar cálculo
        /// </summary>
        /// <param name="sender">Objeto que disparou o evento</param>
        /// <param name="e">Parâmetros do Click</param>
        private void OnMenuVisualizarCalculo(object sender, EventArgs e)
        {
            this.ExibeCalculoVT();
        }

        /// <summary>
        /// Evento disparado quando o usuário clicar no menu visualizar todas
        /// </summary>
        /// <param name="sender">Objeto que disparou o evento</param>
        /// <param name="e">Parâmetros do Click</param>
        private void OnMenuVisualizarTodas(object sender, EventArgs e)
        {
            this.ExibeCalculoVT(true);
        }

        /// <summary>
        /// Exibe a tela com as informações do cálculo selecionada
        /// </summary>
        /// <param name="multiEmpresa">True se o cálculo for de multiempresa</param>
        private void ExibeCalculoVT(bool multiEmpresa = false)
        {
            // The cursor is reset only at the end of the method, so an exception inside it would
            // leave the wait cursor showing.
            this.FindForm().Cursor = Cursors.WaitCursor;

            int[] linhas = this.GridControl.GetSelectedRows();

            // The calculation opens only when exactly one row is selected; zero or several
            // selected rows do nothing.
            if (linhas.Length == 1)
            {
                CalculoValeTransporte calculoVT = this.GridControl.GetDataSourceFromRow(linhas[0])
                                                  as CalculoValeTransporte;

                if (calculoVT != null)
                {
                    // This only works when the grid is placed directly on the MainForm; otherwise
                    // Parent is not MainForm and nothing opens.
                    MainForm main = this.Parent as MainForm;
                    if (main != null)
                    {
                        main.MostraCalculoValeTransporte(calculoVT, multiEmpresa);
                    }
                }
            }

            this.FindForm().Cursor = Cursors.Default;
        }
    }
}
