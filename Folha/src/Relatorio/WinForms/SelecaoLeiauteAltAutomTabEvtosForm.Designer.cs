namespace Folha.Relatorio.WinForms
{
    using System.Windows.Forms;
    using ELDETEC.Radar.Windows;
    using ELDETEC.Windows.Forms;

    internal sealed class SelecaoLeiauteAltAutomTabEvtosForm : SelecaoLeiauteForm
    {
        private SelecaoAltAutomTabEvtosUserControl control;

        public SelecaoLeiauteAltAutomTabEvtosForm() : base(true, true, false, true)
        {
            this.control = new SelecaoAltAutomTabEvtosUserControl();
            base.AdicionaControleFiltro(this.control);
        }

        protected override bool OnControleValido()
        {
            if ((base.Selecionados == null) || (base.Selecionados.Length == 0))
            {
                base.MessageBox("Nenhum modelo foi selecionado", "Alterações Automáticas Tabela Eventos", MessageBoxIcon.Information, MessageBoxButtons.OK);
                base.SetFocusNoPrimeiroControle();
                return false;
            }
            return this.control.ControleEhValido();
        }

        public ELDETEC.Radar.Objetos.AlteracoesEventoFiltro Filtro
        {
            get
            {
                return this.control.Filtro;
            }
        }
    }
}
