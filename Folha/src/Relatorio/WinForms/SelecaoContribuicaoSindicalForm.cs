/*
 * Report selection form that adds one filter user control to the base layout form and exposes the
 * control's union, branch, year, capital or revenue amount, chosen calculation and payment date as
 * read-only properties. Each property reads the control's current value on access, so nothing is
 * cached in the form. Validation needs the control to accept its input first and the base form
 * second.
 */
using ELDETEC.Radar.Windows;

using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using System;

namespace Folha.Relatorio.WinForms
{
    internal sealed class SelecaoContribuicaoSindicalForm : SelecaoLeiauteForm
    {
        private SelecaoContribuicaoSindicalUserControl selecaoUserControl;

        public ushort IdSindicato
        {
            get { return selecaoUserControl.IdSindicato; }
        }

        public ushort IdFilial
        {
            get { return selecaoUserControl.IdFilial; }
        }

        public int Exercicio
        {
            get { return selecaoUserControl.Exercicio; }
        }

        public decimal CapitalSocialFaturamento
        {
            get { return selecaoUserControl.CapitalSocialFaturamento; }
        }

        public Calculo CalculoSelecionado
        {
            get { return selecaoUserControl.CalculoSelecionado; }
        }

        public DateTime DataPagamento
        {
            get { return selecaoUserControl.DataPagamento; }
        }

        public SelecaoContribuicaoSindicalForm()
            : base(false, true, true, true)
        {
            selecaoUserControl = new SelecaoContribuicaoSindicalUserControl();
            AdicionaControleFiltro(selecaoUserControl);
        }

        #region Overrides of SelecaoLeiauteForm

        /// <summary>
        /// The control's check runs first, and &amp;&amp; short-circuits, so base validation is
        /// skipped when the control rejects its input.
        /// </summary>
        protected override bool OnControleValido()
        {
            return selecaoUserControl.ControleEhValido() && base.OnControleValido();
        }

        #endregion
    }
}
