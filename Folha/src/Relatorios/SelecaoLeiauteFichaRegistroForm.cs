/*
 * Selection form for the FICHA REGISTRO report. It adds a
 * SelecaoFuncionarioFichaRegistroUserControl to the base layout-selection form. It builds a Filtro
 * from the selected employees and that control's options. It saves and reloads the filter under
 * the key held in FuncaoDocumento. When fichaDiversas is set, the offered layouts come from
 * GetTipoLeiautePortariaDiversas instead of the base set.
 */
using ELDETEC.Radar.Windows;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoFichaRegistro;

namespace Folha.Relatorios
{
    /// <summary>
    /// Form para relatório de FICHA REGISTRO
    /// </summary>
    internal sealed class SelecaoLeiauteFichaRegistroForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
    {
        /// <summary>
        /// Option control whose ApenasUltimos12Meses and TipoOdernacaoFuncionario values are read
        /// each time Filtro is read.
        /// </summary>
        private SelecaoFuncionarioFichaRegistroUserControl control;

        private readonly bool fichaDiversas;

        /// <param name="fichaDiversas">The cards of other models (FRD): their print layout is offered beside the text models.</param>
        public SelecaoLeiauteFichaRegistroForm(bool fichaDiversas, bool manterFiltro)
            : base(true, manterFiltro, true, true, false, false, false)
        {
            this.fichaDiversas = fichaDiversas;
            control = new SelecaoFuncionarioFichaRegistroUserControl();
            this.AdicionaControleFiltro(control);
        }

        public override void AdicionaTipoLeiaute()
        {
            // With fichaDiversas true, only the GetTipoLeiautePortariaDiversas layouts are added
            // and the base method is not called, so its layouts are not offered.
            if (fichaDiversas)
                AdicionaTipoLeiaute(GetTipoLeiautePortariaDiversas());
            else
                base.AdicionaTipoLeiaute();
        }

        public Filtro Filtro
        {
            get
            {
                // A new Filtro is built on every read, so changing the returned object does not
                // change the controls.
                return new Filtro()
                {
                    IdsFuncionarios = this.SelecaoFuncionariosControl.Selecionados,
                    ApenasUltimos12Meses = control.ApenasUltimos12Meses,
                    TipoOdernacaoFuncionario = control.TipoOdernacaoFuncionario                    
                };
            }
            set
            {
                // Only the option control receives the assigned value.
                control.InicializaControle(value);
            }
        }
        /// <summary>
        /// Key for the saved filter; LeFiltro and MemorizaFiltro use it, so it must be set before
        /// either is called.
        /// </summary>
        public string FuncaoDocumento { get; set; }

        public object LeFiltro()
        {
            return FiltroMemorizavelBiz.LeFiltro<Filtro>(this.FuncaoDocumento);
        }

        public void Limpa()
        {
            // Resets by passing a default Filtro through the setter to the option control.
            this.Filtro = new Filtro();
        }

        public void MemorizaFiltro()
        {
            FiltroMemorizavelBiz.GravaFiltro<Filtro>(this.FuncaoDocumento, this.Filtro);
        }

        public void SetFiltro(object filtro)
        {
            this.Filtro = (Filtro)filtro;
        }

        public void SetFocusNoPrimeiroControle()
        {
            base.SetFocusInPrimeiroControle();
        }
    }
}
