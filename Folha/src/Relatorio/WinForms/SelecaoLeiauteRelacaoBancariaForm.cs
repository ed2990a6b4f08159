/*
 * Selection dialog for the bank payment list. It combines a
 * SelecaoLeiauteRelacaoBancariaUserControl with the base employee selection, with multi-company
 * and the dismissed-employee menu enabled. Filtro turns both into a FiltroRelacaoBancaria, which
 * FazRelatorioRelacaoBancaria passes to the worker together with the configurator result.
 */
using ELDETEC.Radar.Folha.Relatorio.Modelos;
using ELDETEC.Radar.Objetos;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Formularios;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Modulos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;

namespace Folha.Relatorio.WinForms
{
    internal sealed class SelecaoLeiauteRelacaoBancariaForm : ELDETEC.Radar.Windows.SelecaoLeiauteForm
    {
        private SelecaoLeiauteRelacaoBancariaUserControl control;

		/// <summary>
		/// Base options differ from the receipt form; the multi-company setup matches it.
		/// </summary>
		public SelecaoLeiauteRelacaoBancariaForm() : base(true, true, true, false)
        {          
            control = new SelecaoLeiauteRelacaoBancariaUserControl();
            SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true;
            this.AdicionaControleFiltro(control);
        }

		public ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoBancaria.FiltroRelacaoBancaria Filtro
		{
			get
			{
				ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoBancaria.FiltroRelacaoBancaria retorno = new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoBancaria.FiltroRelacaoBancaria();
				
				retorno.Competencia							= this.control.Competencia;
                retorno.CompetenciaCalculo					= this.control.CompetenciaCalculo;
				retorno.TipoMotivoComplementar				= this.control.TipoMotivoComplementar;
				retorno.TipoFolha							= this.control.TipoFolha;
				retorno.OrdenacaoFuncionarioTipo			= this.control.TipoOrdenacao;
				// Banco is 0 unless a bank object is chosen. For example, with no bank selected
				// the filter carries 0, and with one selected it carries that bank's Id.
				retorno.Banco								= (ushort)0;
				if (this.control.Banco != null)
					retorno.Banco							= this.control.Banco.Id;
				retorno.Agencia								= this.control.Agencia;
				retorno.GerarMultiJanela					= control.GerarMultiJanela;
				retorno.Empresas							= SelecaoFuncionariosControl.EmpresasSelecionadas;
				retorno.MultiEmpresa						= SelecaoFuncionariosControl.MultiEmpresa;
				retorno.IdEmpregados						= SelecaoFuncionariosControl.Selecionados;
				// IdFormaPagamento is only assigned when a payment method is chosen, otherwise it
				// keeps the value a new filter starts with.
				if (this.control.FormaPagamento != null)
					retorno.IdFormaPagamento				= this.control.FormaPagamento.Id;
				retorno.DigitoAgencia						= control.DigitoAgencia;
				retorno.ListarDemitidos						= SelecaoFuncionariosControl.ExibirDemitidos;
								
				return retorno;
			}
		}

        /// <summary>
        /// Unlike the receipt form there is no layout-model check; validity rests entirely on the
        /// control.
        /// </summary>
        protected override bool OnControleValido()
        {
            return this.control.ControleEhValido();
        }
    }
}
