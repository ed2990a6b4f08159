/*
 * Builds a MapaTrocoFiltro from a SelecaoMapaTrocoUserControl and the base class's employee
 * selection control, and checks that selection before the filter is used. The Filtro getter reads
 * both controls into a new object on each call. The setter pushes a saved filter back into both
 * controls. OnControleValido runs the inner control's own check first, then BuscaMensagemErro, and
 * shows any returned text through the parent BaseForm.
 */
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteMapaTrocoForm : SelecaoLeiauteFormMultiFuncionalidades<MapaTrocoFiltro>
    {
        /// <summary>
        /// Created in the constructor and registered with AdicionaControleFiltro. Filtro,
        /// BuscaMensagemErro, OnControleValido and SetFocusNoPrimeiroControle all read from it or
        /// forward to it.
        /// </summary>
        private SelecaoMapaTrocoUserControl control;

        public SelecaoLeiauteMapaTrocoForm() : base(true, true, true, false, true, false, false)
        {
            control = new SelecaoMapaTrocoUserControl();
            // Turns on multi-company selection. Filtro and BuscaMensagemErro later read
            // MultiEmpresa and EmpresasSelecionadas from this same control.
            SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            AdicionaControleFiltro(control);
        }

        public override MapaTrocoFiltro Filtro
        {
            get
            {
                MapaTrocoFiltro filtro = new MapaTrocoFiltro();
                filtro.Competencia = control.Compentencia;
                filtro.TipoFolha = control.TipoFolha;
                filtro.TipoMotivoComplementar = control.TipoMotivoComplementar;
                filtro.IdCalculoReferencia = control.IdCalculoReferencia;
                // IdFormaPagamento is set only when a payment form is chosen. Otherwise it keeps
                // whatever default MapaTrocoFiltro gives it.
                if (control.FormaPagamento != null)
                    filtro.IdFormaPagamento = control.FormaPagamento.Id;
                filtro.TipoCedulasMoedas = control.TipoCedulasMoedas;
                filtro.IdsFuncs = SelecaoFuncionariosControl.Selecionados;
                filtro.MultEmpressa = SelecaoFuncionariosControl.MultiEmpresa;
                filtro.Empresas = SelecaoFuncionariosControl.EmpresasSelecionadas;
                return filtro;
            }
            set
            {
                control.InicializaControles(value);
                // A null IdsFuncs leaves the current employee selection as it is. An empty array
                // is still applied.
                if (value.IdsFuncs != null)
                    SelecaoFuncionariosControl.Selecionados = value.IdsFuncs;
            }
        }

        public override string BuscaMensagemErro()
        {
            // Multi-company mode needs at least one company, and single-company mode needs at
            // least one employee. For example, MultiEmpresa true with zero companies returns the
            // company message even when employees are picked. In either case, focus moves to the
            // selection control.
            if (SelecaoFuncionariosControl.MultiEmpresa && SelecaoFuncionariosControl.EmpresasSelecionadas.Length == 0)
            {
                ((System.Windows.Forms.Control)SelecaoFuncionariosControl).Focus();
                return "Nenhuma empresa foi selecionada";
            }
            else if (!SelecaoFuncionariosControl.MultiEmpresa && SelecaoFuncionariosControl.Selecionados.Length == 0)
            {
                ((System.Windows.Forms.Control)SelecaoFuncionariosControl).Focus();
                return string.Format("Nenhum {0} foi selecionado", Funcionario.DescricaoTela);
            }

            // Once the selection passes, the inner control supplies the message. OnControleValido
            // treats string.Empty as success.
            return control.BuscaMensagemErro();
        }
        protected override bool OnControleValido()
        {
            // If the inner control's check fails, BuscaMensagemErro is never called.
            if (!control.ControleEhValido())
            {
                return false;
            }
            string mensagem = BuscaMensagemErro();
            if (mensagem != string.Empty)
            {
                ((WK.Windows.Forms.BaseForm)FindForm()).MessageBox(mensagem);
                return false;
            }
            return true;
        }
		/// <summary>
		/// A fixed code for this form. The other two forms here return RFG and RCO.
		/// </summary>
		public override string FuncaoDocumento => "MAP";

        public override void SetFocusNoPrimeiroControle()
        {
            control.Focus();
        }
    }
}
