using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    /// <summary>
    /// Choice of the head count report (QFU): the month of SelecaoQuantidadeFuncionariosUserControl;
    /// the companies are the office's with Multiempresa, else the company open.
    /// Its callers: RelatorioQuantidadeFuncionarios, the export factories.
    /// </summary>
    internal sealed class SelecaoLeiauteQuantidadeFuncionariosForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroQuantidadeFuncionarios>
    {
        private readonly SelecaoQuantidadeFuncionariosUserControl control;

        public SelecaoLeiauteQuantidadeFuncionariosForm(TipoModelador tipoModelador)
            : base(true, true, true, true)
        {
            TipoModelador = tipoModelador;
            control = new SelecaoQuantidadeFuncionariosUserControl();
            AdicionaControleFiltro(control);
        }

        /// <summary>The kind of layout the report is made with.</summary>
        public TipoModelador TipoModelador { get; private set; }

        public override FiltroQuantidadeFuncionarios Filtro
        {
            get
            {
                return new FiltroQuantidadeFuncionarios
                {
                    Competencia = control.Competencia,
                    GerarMultiJanelas = control.GerarMultiJanelas,
                    EmpresasSelecionadas = SelecaoFuncionariosControl.MultiEmpresa ? SelecaoFuncionariosControl.EmpresasSelecionadas : new[] { RadarInstance.EmpresaAtual }
                };
            }
            set
            {
                if (value != null)
                    control.InicializaControle(value);
            }
        }

        public override string FuncaoDocumento
        {
            get { return "QFU"; }
        }

        public override string BuscaMensagemErro()
        {
            return control.Competencia == Competencia.MinValue ? "A competência deve ser informada." : string.Empty;
        }
    }
}
