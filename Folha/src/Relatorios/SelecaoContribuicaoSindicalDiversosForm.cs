/*
 * Defines the serializable filter for Contribuição Sindical Diversos and the selection dialog that
 * exposes its user control's values. Filtro builds a snapshot from those values, while the setter,
 * Limpa and SetFiltro push values back into the control. LeFiltro and MemorizaFiltro read and
 * write the filter through FiltroMemorizavelBiz under the function code "CND".
 */
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;

namespace Folha.Relatorios
{
    /// <summary>
    /// The attribute allows the filter to be serialized by FiltroMemorizavelBiz when it is
    /// memorized. IdCalculo holds 0 when no calculation was chosen.
    /// </summary>
    [Serializable]
    public class FiltroContribuicaoSindicalDiversos
    {
        public TipoContribuicaoSindicalDiversos TipoContribuicaoSindical { get; set; }
        public ushort IdSindicato { get; set; }
        public ushort IdFilial { get; set; }
        public uint IdCalculo { get; set; }
        public DateTime DataPagamento { get; set; }
    }
}

namespace Folha.Relatorios
{
    internal sealed class SelecaoContribuicaoSindicalDiversosForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel, ISelecaoLeiauteForm
    {
        private SelecaoContribuicaoSindicalDiversosUserControl selecaoUserControl;

        public ushort IdSindicato { get { return this.selecaoUserControl.IdSindicato; } }
        public ushort IdFilial { get { return this.selecaoUserControl.IdFilial; } }
        public Calculo CalculoSelecionado { get { return this.selecaoUserControl.CalculoSelecionado; } }
        public DateTime DataPagamento { get { return this.selecaoUserControl.DataPagamento; } }
        public TipoContribuicaoSindicalDiversos TipoContribuicao { get { return this.selecaoUserControl.TipoContribuicaoSindical; } }

        public FiltroContribuicaoSindicalDiversos Filtro
        {
            get
            {
                // Example: with no calculation selected, IdCalculo becomes 0; otherwise the
                // calculation's Id is cast to uint.
                return new FiltroContribuicaoSindicalDiversos { IdSindicato = IdSindicato, IdFilial = IdFilial, IdCalculo = (uint)(CalculoSelecionado != null ? CalculoSelecionado.Id : 0), DataPagamento = this.DataPagamento, TipoContribuicaoSindical = this.TipoContribuicao };
            }
            set
            {
                this.selecaoUserControl.InicializaControle(value);
            }
        }

        public SelecaoContribuicaoSindicalDiversosForm()
            : base(false, true, true, true, false, false, false)
        {
            this.selecaoUserControl = new SelecaoContribuicaoSindicalDiversosUserControl();
            this.AdicionaControleFiltro(this.selecaoUserControl);
        }

        protected override bool OnControleValido()
        {
            // The && short-circuits, so base validation runs only after the user control reports
            // valid input.
            return this.selecaoUserControl.ControleEhValido() && base.OnControleValido();
        }

        #region ISelecaoLeiauteForm Members

        public string FuncaoDocumento
        {
            get { return "CND"; }
        }

        #endregion ISelecaoLeiauteForm Members

        #region ISelecaoLeiauteFiltroMemorizavel Members

        public object LeFiltro()
        {
            // Returns the stored filter as object. SetFiltro casts it back, so a value of another
            // type would raise InvalidCastException there.
            return this.FiltroMemorizavelBiz.LeFiltro<FiltroContribuicaoSindicalDiversos>(this.FuncaoDocumento);
        }

        public void MemorizaFiltro()
        {
            this.FiltroMemorizavelBiz.GravaFiltro<FiltroContribuicaoSindicalDiversos>(this.FuncaoDocumento, this.Filtro);
        }

        public void Limpa()
        {
            // Resets the control with a default filter: zero ids, DateTime.MinValue and the enum's
            // default value.
            this.Filtro = new FiltroContribuicaoSindicalDiversos();
        }

        public void SetFocusNoPrimeiroControle()
        {
            // Focus goes to the user control as a whole rather than to a specific field inside it.
            this.selecaoUserControl.Focus();
        }

        public void SetFiltro(object filtro)
        {
            this.Filtro = (FiltroContribuicaoSindicalDiversos)filtro;
        }

        #endregion ISelecaoLeiauteFiltroMemorizavel Members
    }
}
