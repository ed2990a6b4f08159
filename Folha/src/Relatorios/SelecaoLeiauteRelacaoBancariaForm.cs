/*
 * Layout selection dialog for the bank listing report, built on the generic base typed to
 * FiltroRelacaoBancaria. It turns on multi-company selection and the dismissed-employees menu in
 * the employee control. It builds the filter from both controls on each read. On set, it hands the
 * filter to the report control and restores the selected employees. Error messages, focus and
 * validation all come from the report control, and the document code is fixed as "RBC".
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using WK;
using ELDETEC.Radar;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoBancaria;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteRelacaoBancariaForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRelacaoBancaria>
    {
        private readonly SelecaoLeiauteRelacaoBancariaUserControl control;

        public SelecaoLeiauteRelacaoBancariaForm()
            : base(true, true, true, false, true, false, false)
        {
            this.control = new SelecaoLeiauteRelacaoBancariaUserControl();
            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true; // Habilita multi-empresa
            this.SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true; // Habilita o menu de Demitidos
            this.AdicionaControleFiltro(this.control);
        }

        /// <summary>
        /// The message is produced entirely by the report control.
        /// </summary>
        public override string BuscaMensagemErro()
        {
            return this.control.BuscaMensagemErro();
        }

        #region Propriedades

        public override FiltroRelacaoBancaria Filtro
        {
            get
            {
                // Banco starts at 0 and IdFormaPagamento keeps its default. Each is replaced only
                // when the control holds a selected object, so a listing with no bank chosen
                // carries Banco 0.
                var retorno = new FiltroRelacaoBancaria
                                  {
                                      Competencia = this.control.Competencia,
                                      CompetenciaCalculo = this.control.CompetenciaCalculo,
                                      TipoMotivoComplementar = this.control.TipoMotivoComplementar,
                                      TipoFolha = this.control.TipoFolha,
                                      OrdenacaoFuncionarioTipo = this.control.TipoOrdenacao,
                                      Banco = 0,
                                      Agencia =  this.control.Agencia,
                                      GerarMultiJanela = this.control.GerarMultiJanela,
                                      Empresas = this.SelecaoFuncionariosControl.EmpresasSelecionadas,
                                      MultiEmpresa = this.SelecaoFuncionariosControl.MultiEmpresa,
                                      IdEmpregados = this.SelecaoFuncionariosControl.Selecionados,
                                      DigitoAgencia =  this.control.DigitoAgencia,
                                      ListarDemitidos = this.SelecaoFuncionariosControl.ExibirDemitidos,
                                      SomenteSimulados = this.control.SomenteSimulados,
                                      ListaRateioPorCentroDeCusto = this.control.ListarRaterioPorCentroDeCusto,
                                      TotalizacaoGeral =  this.control.TotalizacaoGeral
                                  };

                if (this.control.FormaPagamento != null)
                {
                    retorno.IdFormaPagamento = this.control.FormaPagamento.Id;
                }

                if (this.control.Banco != null)
                {
                    retorno.Banco = this.control.Banco.Id;
                }
                
                return retorno;
            }

            set
            {
                this.control.InicializaValidacao(value);
                // A null employee list becomes an empty selection. For example, a freshly created
                // filter clears the current selection instead of passing null.
                this.SelecaoFuncionariosControl.Selecionados = value.IdEmpregados ?? new uint[0];
            }
        }
        #endregion

        #region Métodos
        public override void SetFocusNoPrimeiroControle()
        {
            this.control.SetFocusNoPrimeiroControle();
        }

        public override string FuncaoDocumento
        {
            get { return "RBC"; }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Unlike the receipt and CTPS forms, no layout or employee check is made here; the report
        /// control decides alone.
        /// </summary>
        protected override bool OnControleValido()
        {
            return this.control.ControleEhValido();
        }
        #endregion
    }

}
