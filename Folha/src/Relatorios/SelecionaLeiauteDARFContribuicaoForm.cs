/*
 * Filter dialog for contribution DARFs. The employee-selection panel is set to multi-company with
 * employees hidden and all trees off, and SelecaoDARFContribuicaoUserControl in the filter tab
 * supplies the IRRF filter, dates, observation and barcode option. After OK,
 * RelatorioRelacaoDARFContribuicao reads FiltroIRRF and FiltroEmissaoDARF from this form. The
 * stored filter packs both parts into one FiltroDARF under the key RDAContrib.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal sealed class SelecionaLeiauteDARFContribuicaoForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
    {
        private readonly SelecaoDARFContribuicaoUserControl selecaoDarfUserControl;
        public SelecionaLeiauteDARFContribuicaoForm()
            : base(true,
                   true,
                   true,
                   true,
                   false,
                   false,
                   false)
        {
            // Filled into the tab and added directly to TabFiltro.Controls in the constructor.
            selecaoDarfUserControl = new SelecaoDARFContribuicaoUserControl { Dock = DockStyle.Fill };

            // Icon is loaded from the resources of the assembly that contains SelecaoLeiauteForm.
            var resourceManager = new ResourceManager("ELDETEC.Radar.Windows.Icones", typeof(SelecaoLeiauteForm).Assembly);
            Icon = (Icon)resourceManager.GetObject("Darf");

            // Multi-company selection with employees hidden, so EmpresasSelecionadas can hold
            // several companies.
            SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            SelecaoFuncionariosControl.OcultarEmpregados = true;
            SelecaoFuncionariosControl.TreeCentroCusto = false;
            SelecaoFuncionariosControl.TreeDepartamentos = false;
            SelecaoFuncionariosControl.TreeEscalas = false;
            SelecaoFuncionariosControl.TreeCargos = false;
            SelecaoFuncionariosControl.TreeSindicatos = false;
            // Refreshed after the panel options are changed.
            SelecaoFuncionariosControl.Refresh();

            TabFiltro.Controls.Add(selecaoDarfUserControl);
            MinimumSize = new Size(600, 400);
            SetFocusInPrimeiroControle();
        }

        protected override bool OnControleValido()
        {
            // The && short-circuits, so base validation only runs when the DARF control is valid.
            return ((IControleValidavel)selecaoDarfUserControl).ControleValido && base.OnControleValido();
        }

        public string FuncaoDocumento
        {
            // Evaluates to RDAContrib, the key used to store and read the filter.
            get { return string.Format("{0}Contrib", "RDA"); }
        }

        public object LeFiltro()
        {
            return FiltroMemorizavelBiz.LeFiltro<FiltroDARF>(FuncaoDocumento);
        }

        public void MemorizaFiltro()
        {
            // Stores the emission filter and the IRRF filter together as one FiltroDARF, matching
            // what LeFiltro and SetFiltro expect.
            FiltroMemorizavelBiz.GravaFiltro(FuncaoDocumento, 
                new FiltroDARF(FiltroEmissaoDARF, selecaoDarfUserControl.FiltroIRRF));
        }

        public void Limpa()
        {
            // Both halves are reset: the emission filter through its setter and the IRRF filter
            // directly on the control.
            FiltroEmissaoDARF = new FiltroEmissaoDARF();
            selecaoDarfUserControl.FiltroIRRF = new FiltroIRRF();
        }

        public void SetFocusNoPrimeiroControle()
        {
            selecaoDarfUserControl.Focus();
        }

        public void SetFiltro(object filtro)
        {
            // Expects a FiltroDARF and restores both of its parts. Any other type makes the cast
            // throw.
            FiltroEmissaoDARF = ((FiltroDARF)filtro).FiltroEmissaoDARF;
            selecaoDarfUserControl.FiltroIRRF = ((FiltroDARF) filtro).FiltroIRRF;
        }

        public FiltroIRRF FiltroIRRF
        {
            get
            {
                return selecaoDarfUserControl.FiltroIRRF;
            }
        }

        public DateTime DataPagamento
        {
            get
            {
                return selecaoDarfUserControl.DataPagamento;
            }
        }

        public DateTime DataEmissao
        {
            get
            {
                return selecaoDarfUserControl.DataEmissao;
            }
        }

        public string ObservacaoFiltro
        {
            get
            {
                return selecaoDarfUserControl.ObservacaoFiltro;
            }
        }

        public bool EmitirDARFCodBarras
        {
            get
            {
                return selecaoDarfUserControl.EmitirDARFCodBarras;
            }
        }

        public FiltroEmissaoDARF FiltroEmissaoDARF
        {
            get
            {
                // Built fresh on each read. TipoDarf is always Contribuicao, the employee ids and
                // the multi-company flag come from the selection panel, and the rest comes from
                // the DARF control.
                var filtroEmissao = new FiltroEmissaoDARF
                                        {
                                            DataPagamento = DataPagamento,
                                            DataEmissao = DataEmissao,
                                            EmitirDARFCodBarra = EmitirDARFCodBarras
                                        };
                filtroEmissao.IdFuncs.AddRange(SelecaoFuncionariosControl.Selecionados);
                filtroEmissao.MultiEmpresa = SelecaoFuncionariosControl.MultiEmpresa;
                filtroEmissao.Observacao = ObservacaoFiltro;
                filtroEmissao.TipoDarf = TipoDARF.Contribuicao;
                return filtroEmissao;
            }
            set
            {
                // The setter only initializes the DARF control and leaves the employee selection
                // unchanged.
                selecaoDarfUserControl.InicializaControle(value);
            }
        }
    }
}
