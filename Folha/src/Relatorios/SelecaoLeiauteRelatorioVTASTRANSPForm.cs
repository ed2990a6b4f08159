/*
 * Selection form for the ASTRANSP export. It combines ExportacaoVTPedidosASTRANSPUserControl with
 * the employee selection, validates that employees were chosen, and stores its filter under the
 * AST key.
 */
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteRelatorioVTASTRANSPForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
    {
        /// <summary>
        /// Storage key shared by LeFiltro and MemorizaFiltro.
        /// </summary>
        public static string FuncaoDocumento = "AST";

        private ExportacaoVTPedidosASTRANSPUserControl control;

        public SelecaoLeiauteRelatorioVTASTRANSPForm()
            : base(true,
                   true,
                   true,
                   false,
                   false,
                   false,
                   false)
        {
            control = new ExportacaoVTPedidosASTRANSPUserControl();
            AdicionaControleFiltro(control);
            Text = "Exportacao Vale-Transporte de Pedidos ASTRANSP";
        }

        public FiltroPedidosASTRANSP FiltroPedidosASTRANSP
        {
            get
            {
                // Built fresh on each read: path, release date and calculation come from the
                // control, and the employee ids come from the selection array.
                return new FiltroPedidosASTRANSP
                           {                               
                               Caminho = control.Caminho,
                               DataLiberacao = control.DataLiberacao,
                               IdCalculo = control.IdCalculo,
                               IdsFuncionarios = SelecaoFuncionariosControl.Selecionados,
                           };
            }
            set
            {
                control.InicializaControles(value);
            }
        }

        protected override bool OnControleValido()
        {
            // An empty selection fails validation. The message is shown, the selection tab is
            // brought forward, and the list gets focus so the user can fix it.
            if (SelecaoFuncionariosControl.Selecionados.Length == 0)
            {
                MessageBox(string.Format("Nenhum {0} foi selecionado", Funcionario.DescricaoTela));
                SelecionaTabPage(TabSelecao);
                SelecaoFuncionariosControl.Focus();
                return false;
            }

            // With employees selected, the outcome depends on the control's own validity, and base
            // validation is not called.
            return control.ControlesValidos;
        }

        public object LeFiltro()
        {
            return FiltroMemorizavelBiz.LeFiltro<FiltroPedidosASTRANSP>(FuncaoDocumento);
        }

        public void MemorizaFiltro()
        {
            FiltroMemorizavelBiz.GravaFiltro(FuncaoDocumento, FiltroPedidosASTRANSP);
        }

        public void Limpa()
        {
            // Clearing reinitializes the control through the setter with a default filter.
            FiltroPedidosASTRANSP = new FiltroPedidosASTRANSP();
        }

        public void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }

        public void SetFiltro(object filtro)
        {
            // The cast throws for anything other than FiltroPedidosASTRANSP.
            FiltroPedidosASTRANSP = (FiltroPedidosASTRANSP) filtro;
        }
    }
}
