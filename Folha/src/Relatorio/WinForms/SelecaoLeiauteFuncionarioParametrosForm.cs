/*
 * Employee layout selection form with one extra option control. Parametros builds new parameters
 * on every read from the selected employees. It also adds dependant flags according to the
 * control's two options.
 */
using ELDETEC.Radar.Windows.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Relatorio;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace Folha.Relatorio.WinForms
{
    using ELDETEC.Radar.Windows.Relatorio;

    internal sealed class SelecaoLeiauteFuncionarioParametrosForm : SelecaoLeiauteFuncionarioForm
    {
        private SelecaoFuncionarioParametrosUserControl control;

        public SelecaoLeiauteFuncionarioParametrosForm()
            : base(true)
        {
            control = new SelecaoFuncionarioParametrosUserControl();

            AdicionaControleFiltro(control);
        }

        public DocumentoFuncionarioBase.Parametros Parametros
        {
            get
            {
                DocumentoFuncionarioBase.Parametros parametros = new DocumentoFuncionarioBase.Parametros();

                parametros.IdsFuncionarios = FuncionariosSelecionados;

                // The flags combine with |=. Both options set both Dependente and DependenteIR,
                // while neither option leaves TipoInfoInserir at the value the Parametros
                // constructor gave it.
                if (control.ListarDependentesSF)
                    parametros.TipoInfoInserir |= TipoInfoFuncionarioInserir.Dependente;

                if (control.ListarDependentesIR)
                    parametros.TipoInfoInserir |= TipoInfoFuncionarioInserir.DependenteIR;

                return parametros;
            }
        }
    }
}
