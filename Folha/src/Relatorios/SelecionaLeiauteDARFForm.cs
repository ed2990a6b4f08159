using System;
using System.Linq;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoIRRF;

namespace Folha.Relatorios
{
	/// <summary>
	/// Guias > DARF > Normal (and PIS s/ Folha, SelecionaLeiauteDARFPisForm): the period, dates and kinds
	/// of payroll of the DARF (SelecaoPeriodoDARFControl), the employees or the office's companies and
	/// the model. No part holds this window; it hosts Folha's own panel. The filter is remembered under
	/// "RDA" and the kind of DARF.
	/// </summary>
	internal class SelecionaLeiauteDARFForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
	{
		private readonly SelecaoPeriodoDARFControl selecaoPeriodoControl;
		private readonly TipoDARF tipoDarf;

		/// <param name="habilitarMultiEmpresa">The office's companies may be chosen (one DARF per company).</param>
		public SelecionaLeiauteDARFForm(TipoDARF tipoDarf, bool habilitarMultiEmpresa)
			: base(true, true, true, true, false, false, false)
		{
			this.tipoDarf = tipoDarf;
			selecaoPeriodoControl = new SelecaoPeriodoDARFControl(tipoDarf);
			AdicionaControleFiltro(selecaoPeriodoControl);
			SelecaoFuncionariosControl.HabilitarMultiEmpresa = habilitarMultiEmpresa;
		}

		protected override bool OnControleValido()
		{
			return selecaoPeriodoControl.ValidaControle() && base.OnControleValido();
		}

		public FiltroIRRF FiltroIRRF
		{
			get { return selecaoPeriodoControl.FiltroIRRF; }
		}

		/// <summary>What the DARF is issued with: dates, kind, employees (or companies), bar code and remarks.</summary>
		public FiltroEmissaoDARF FiltroEmissaoDARF
		{
			get
			{
				FiltroEmissaoDARF filtro = new FiltroEmissaoDARF
				{
					DataPagamento = selecaoPeriodoControl.DataPagamento,
					DataEmissao = selecaoPeriodoControl.DataEmissao,
					EmitirDARFCodBarra = selecaoPeriodoControl.EmitirDARFCodBarras,
					Observacao = selecaoPeriodoControl.ObservacaoFiltro,
					MultiEmpresa = SelecaoFuncionariosControl.MultiEmpresa,
					TipoDarf = tipoDarf
				};
				filtro.IdFuncs.AddRange(SelecaoFuncionariosControl.Selecionados);
				return filtro;
			}
		}

		/// <summary>The Relação de IRRF is listed after the DARF.</summary>
		public bool ListaRelacaoIRRF
		{
			get { return selecaoPeriodoControl.ListarRelacaoIRRF; }
		}

		/// <summary>The Relação de IRRF of the same period, employees and companies.</summary>
		public FiltroRelacaoIRRF FiltroRelacaoIRRF
		{
			get
			{
				return new FiltroRelacaoIRRF
				{
					FiltroIRRF = FiltroIRRF,
					MultiEmpresa = SelecaoFuncionariosControl.MultiEmpresa,
					IdsFuncionarios = SelecaoFuncionariosControl.Selecionados.ToArray(),
					Empresas = SelecaoFuncionariosControl.EmpresasSelecionadas
				};
			}
		}

		private string FuncaoDocumento
		{
			get { return "RDA" + tipoDarf; }
		}

		public object LeFiltro()
		{
			return FiltroMemorizavelBiz.LeFiltro<FiltroDARF>(FuncaoDocumento);
		}

		public void MemorizaFiltro()
		{
			FiltroMemorizavelBiz.GravaFiltro(FuncaoDocumento, new FiltroDARF(FiltroEmissaoDARF, FiltroIRRF));
		}

		public void SetFiltro(object filtro)
		{
			FiltroDARF filtroDARF = (FiltroDARF)filtro;
			selecaoPeriodoControl.InicializaControle(filtroDARF.FiltroEmissaoDARF);
			selecaoPeriodoControl.FiltroIRRF = filtroDARF.FiltroIRRF;
		}

		public override void Limpa()
		{
			selecaoPeriodoControl.InicializaControle(new FiltroEmissaoDARF());
			base.Limpa();
		}

		public void SetFocusNoPrimeiroControle()
		{
			selecaoPeriodoControl.Focus();
		}
	}

	/// <summary>Guias > DARF > PIS s/ Folha: the same window for the PIS of the payroll (its IRRF choices are locked).</summary>
	internal sealed class SelecionaLeiauteDARFPisForm : SelecionaLeiauteDARFForm
	{
		public SelecionaLeiauteDARFPisForm(TipoDARF tipoDarf, bool habilitarMultiEmpresa)
			: base(tipoDarf, habilitarMultiEmpresa)
		{
		}
	}
}
