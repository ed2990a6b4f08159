/*
 * Keeps the branch-properties form in step with the branch chosen in the code box. Choosing a
 * branch reads its payroll settings, or a blank set, and MostraFilial fills every tab. While that
 * runs EstaLendoFilial is raised, so the change handlers it fires neither enable Aplicar nor start
 * a release. Afterwards each control's handler enables or clears the controls that depend on it
 * and then calls propriedadesFilial_ValueChanged, which enables Aplicar for a stored branch. The
 * validators check centralization against the other branches, FGTS services against bank 104, and
 * ranges and required fields. Ticking a release box rewrites the branch's calculations or
 * vacations as released to the Radar web once the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Comparers;
using ELDETEC.Radar.Helper;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Windows.Forms.Validators;

namespace Folha
{
	/// <summary>
	/// The part of PropriedadesFilialForm that no part held: the branch's settings shown as it is
	/// chosen, the tabs' enabling rules, the validators' rules and the release of calculations and
	/// vacations to the Radar web.
	/// </summary>
	public partial class PropriedadesFilialForm
	{
		/// <summary>
		/// Every change handler ends here. Aplicar lights only for a change the user makes: while
		/// MostraFilial fills the form EstaLendoFilial is true. A settings object with Id 0 is left
		/// out too; Id 0 is also what disables the tabs in codigoFilialTextBox_RegistroChanged.
		/// </summary>
		private void propriedadesFilial_ValueChanged(object sender, EventArgs e)
		{
			if (!EstaLendoFilial && propFolha != null && propFolha.Id != 0)
				aplicarButton.Enabled = true;
		}

		/// <summary>
		/// When the typed code matches no branch, focus goes back to the code box so the user must
		/// correct it before moving on.
		/// </summary>
		private void codigoFilialTextBox_ValidaTexto(object sender, WK.Windows.Forms.ValidaTextoEventArgs e)
		{
			if (codigoFilialTextBox.FilialSelecionada == null)
				codigoFilialTextBox.Focus();
		}

		private void codigoFilialTextBox_RegistroChanged(object sender, EventArgs e)
		{
			// The flag is raised before anything is shown, so every CheckedChanged or TextChanged
			// fired by MostraFilial is ignored by propriedadesFilial_ValueChanged and by the
			// release handlers. The finally block lowers it and restores the cursor even if
			// reading throws.
			Cursor = Cursors.WaitCursor;
			EstaLendoFilial = true;
			try
			{
				Filial filial = codigoFilialTextBox.FilialSelecionada;
				// The ?? gives MostraFilial a non-null object in both cases: no branch is
				// selected, or Le finds nothing for the branch.
				propFolha = (filial == null ? null : FilialFolhaBiz.Le(filial.Id)) ?? new FilialFolha();
				codigoAtual = propFolha.Id;
				// The tabs can be edited only when the settings read have a nonzero Id.
				propriedadesFilialTabControl.Enabled = propFolha.Id != 0;
				MostraFilial(propFolha);
			}
			finally
			{
				// The values just shown match the stored ones, so Aplicar starts disabled whatever
				// the handlers did during the load.
				aplicarButton.Enabled = false;
				EstaLendoFilial = false;
				Cursor = Cursors.Default;
			}
		}

		/// <summary>Shows the branch's settings (the reverse of Gravar).</summary>
		private void MostraFilial(FilialFolha filial)
		{
			tipoCaracteristicaComboBox.TipoCaracteristicaSelecionado = filial.TipoCaracteristica;
			centralizacaoRAISTipoCentralizacaoComboBox.TipoCentralizacaoSelecionado = filial.TipoCentralizacao;
			tipoSistemaPontoComboBox.TipoSistemaPontoSelecionado = filial.TipoSistemaPonto;
			tipoRegistroEletronicoComboBox.TipoRegistroSelecionado = filial.TipoRegistroEletronico;
			tipoCentralizacaoDIRFComboBox.TipoCentralizacaoSelecionado = filial.TipoCentralizacaoDIRF;
			sindicalizadaCheckBox.Checked = filial.EmpresaSindicalizada;
			acordoInternacionalCheckBox.Checked = filial.AcordoInternacional;
			faturamentoCheckBox.Checked = filial.FaturamentoSuperior1200;
			liminarCheckBox.Checked = filial.LiminarNaoRecolhimento;
			gradeContabilTextBox.IdGradeContabil = filial.IdGradeContabil;
			contratacaoAprendizComboBox.TipoContratacaoSelecionado = filial.TipoContratacaoAprendiz;
			contratacaoDeficienteComboBox.TipoContratacaoSelecionado = filial.TipoContratacaoDeficiente;
			contratacaoPorEntidadeEducativaCheckBox.Checked = filial.ContratacaoPorEntidadeEducativaSemFinsLucrativos;
			numeroEmpresaTrabalhoTemporarioTextBox.Text = filial.NumeroEmpresaTrabalhoTemporario;
			HabilitarCamposONG(filial);

			// GPS: the settings in force this month.
			FilialFolha.GPSFilialFolhaHistorico gps = filial.GetGPSHistorico(MesAno.Atual)
				?? filial.GPSHistoricos.OrderBy(h => h.Inicio).FirstOrDefault();
			// When no history record covers the current month, the earliest record by Inicio is
			// used. With no history at all gps is null and MostraGPS clears the GPS fields.
			MostraGPS(gps);

			// A zero code is shown as an empty box rather than "0". For example BancoFGTS 0 gives
			// "" and 104 gives "104"; the same holds for the collection code below.
			bancoTextBox.Text = filial.BancoFGTS == 0 ? string.Empty : filial.BancoFGTS.ToString();
			agenciaTextBox.Text = filial.AgenciaFGTS;
			codigoRecolhimentoTextBox.Text = filial.CodigoRecolhimentoFGTS == 0 ? string.Empty : filial.CodigoRecolhimentoFGTS.ToString();
			tipoModalidadEnumComboBox.SelectedEnumValue = filial.TipoModalidade;
			tipoContaBancariaComboBox.Selecionada = filial.TipoContaBancaria;
			codigoEmpresaFGTSTextBox.Text = filial.CodigoEmpresaFGTS;
			TipoCentralizacaoGFIPComboBox.TipoCentralizacaoSelecionado = filial.TipoCentralizacaoGFIP;
			adicionalFGTSValorTextBox.Valor = filial.AdicionalFGTS;
			adicionalMultaRescisoriaValorTextBox.Valor = filial.AdicionalMultaRecisoria;
			fgtsEmFinanciamentoCheckBox.Checked = filial.FGTSEmFinanciamento;
			debitoAutomativoFGTScheckBox.Checked = filial.DebitoAutomaticoFGTS;
			servicosSMSCheckBox.Checked = filial.ServicoSMS;
			agendamentoRecolhimentoFGTSCheckBox.Checked = filial.AgendamentoRecolhimentoFGTS;

			considerar30diasCheckBox.Checked = filial.Considerar30Dias;
			// Setting Checked raises CheckedChanged only when the value changes, so the handler is
			// called directly. This puts the admission and dismissal combos' Enabled state in step
			// even when the box keeps its previous state.
			considerar30diasCheckBox_CheckedChanged(this, EventArgs.Empty);
			tipoTratativaMesAdmissaoComboBox.TipoTratativaMesParcialSelecionada = filial.TipoTratativaMesAdmissao;
			tipoTratativaMesDemissaoComboBox.TipoTratativaMesParcialSelecionada = filial.TipoTratativaMesDemissao;
			considerarReferenciaEmDiasCheckBox.Checked = filial.ConsiderarReferenciaEmDias || filial.SalariosRefDias != TipoSalarioReferencia.Nenhum;
			tipoSalarioCheckableTextBox.ItensSelecionados = filial.ConsiderarReferenciaEmDias ? Todos(tipoSalarioCheckableTextBox.Filtro) : filial.SalariosRefDias;
			considerarReferenciaEmAvosCheckBox.Checked = filial.ConsiderarReferenciaEmAvos || filial.SalariosRefAvos != TipoSalarioReferencia.Nenhum;
			tipoSalarioAvosCheckableTextBox.ItensSelecionados = filial.ConsiderarReferenciaEmAvos ? Todos(tipoSalarioAvosCheckableTextBox.Filtro) : filial.SalariosRefAvos;
			// These handlers run after the selections are written. An unchecked box clears its
			// selection, which can happen only when both the flag and the stored types are empty,
			// so nothing stored is lost.
			considerarReferenciaEmDiasCheckBox_CheckedChanged(this, EventArgs.Empty);
			considerarReferenciaEmAvosCheckBox_CheckedChanged(this, EventArgs.Empty);
			considerarHorasEfetivamenteTrabalhadasCheckBox.Checked = filial.ConsiderarHorasEfetivamenteTrabalhadas;
			considerarBasesHEIndividuaisCheckBox.Checked = filial.ConsiderarBaseCalculoHEIndividual;
			considerarHEEfetivamenteTrabalhadasCheckBox.Checked = filial.ConsiderarHorasExtrasTrabalhadas;
			proporcionalizarIRRFDesFeriasCheckBox.Checked = filial.ProporcionalizarDeducaoIRRF;
			considerarMesmaSemanaPerdaDSRCheckBox.Checked = filial.ConsiderarMesmaSemanaPerdaDSR;
			considerarFolgaReflexoDSRCheckBox.Checked = filial.ConsiderarFolgaReflexoDSR;
			desconsiderarArredondamentoCheckBox.Checked = filial.DesconsiderarArredondamento;
			rubricaPensaoPorPensionistaCheckBox.Checked = filial.RubricaPensaoPensionista;
			separarHorasDSRCheckBox.Checked = filial.SepararHorasDSRMensalista;
			considerarHEscalaParaHExtraCheckBox.Checked = filial.ConsiderarHorasEscalaCalculoHE;
			considerarHoraNotComoDiuCheckBox.Checked = filial.ConsiderarHorasNoturnasComoDiurnas;
			regimeParcialFeriasCheckBox.Checked = filial.ConsiderarRegimeParcialFerias;
			considerarInsalubridadeProporcionalCheckBox.Checked = filial.ConsiderarInsalubridadeProporcional;
			// The radiology box is ticked when any CBO code is stored. Its handler runs before the
			// codes are written because, for an unchecked box, it empties codigoCBOTextBox.
			considerarFeriasRadiologiaCheckBox.Checked = filial.CBOsRadiologia.Count > 0;
			feriasRadiologiaCheckBox_CheckedChanged(this, EventArgs.Empty);
			codigoCBOTextBox.Text = string.Join(",", filial.CBOsRadiologia);

			descontarVTUnicoEventoCheckBox.Checked = filial.DescontoValeTransporteEventoUnico;
			// Showing the transport-voucher total is offered only when the voucher is discounted
			// as a single event.
			demonstrarTotalVTCheckBox.Enabled = filial.DescontoValeTransporteEventoUnico;
			demonstrarTotalVTCheckBox.Checked = filial.DemonstrarValorTotalValeTransporte;
			propVTCheckBox.Checked = filial.ProporcionalizarValeTransporte;
			idVBServicosTextBox.Text = filial.IdentificadorVBServicos == 0 ? string.Empty : filial.IdentificadorVBServicos.ToString();
			percentualVTTextBox.Valor = filial.PercentualValeTransporte;
			tipoCalcDescValeTranspComboBox.TipoCalculoDescontoValeTransporte = filial.TipoCalculoDescontoValeTransporte;

			tipoMesRemuneracao13BaseEnumComboBox.SelectedEnumValue = filial.TipoMesRemuneracao13Salario;
			tipoPagamento13BaseEnumComboBox.SelectedEnumValue = filial.TipoConsiderarAvos13Salario;
			admitidosAte17JaneiroCheckBox.Checked = filial.DesconsiderarAdmitidos17Janeiro;
			calcula13SalarioCheckBox.Checked = filial.Calcular13SalarioComplementar;
			// The handler runs before the "devolver" box is written because, when complementar is
			// off, it unchecks that box; running it later would overwrite the stored value.
			calcula13SalarioCheckBox_CheckedChanged(this, EventArgs.Empty);
			calcula13SalarioDevolverCheckBox.Checked = filial.Calcular13SalarioComplementarDevolver;
			calcularAdto13AniversariantescheckBox.Checked = filial.CalcularAdto13Aniversariantes;
			// A branch without a salary advance gets a new AdiantamentoSalarial, so the user
			// control always receives an object.
			adiantamentoSalarialUserControl.AdiantamentoSalarial = filial.AdiantamentoSalarial ?? new AdiantamentoSalarial();

			aliquotaImpostoTextBox.Valor = filial.AliquotaImposto;
			tipoDesoneracaoDARFComboBox.SelectedEnumValue = filial.TipoDesoneracaoDARF;
			indicativoDesoneracaoComboBox.SelectedEnumValue = filial.TipoIndicativoDesoneracao;
			aplicarDesoneracaoProvisoesCheckBox.Checked = filial.AplicarDesoneracaoProvisao;
			proporcionalizarDesoneracao13CheckBox.Checked = filial.ProporcionalizarDesoneracao13;
			substituicaoContribuicaoPatronalCheckBox.Checked = filial.SubstituicaoContribuicaoPatronal;

			MostraWeb(filial);

			// The PAT year box shows the latest year that has PAT data, or stays empty when there
			// is none. Its text-change handler skips MostraPAT while EstaLendoFilial is set, so
			// MostraPAT is called here.
			anoPATTextBox.Text = filial.InformacoesPAT.Count == 0 ? string.Empty : filial.InformacoesPAT.Keys.Max().ToString();
			MostraPAT();
		}

		/// <summary>
		/// Builds the union of every TipoSalarioReferencia value whose description is not listed in
		/// filtro; a null filter excludes nothing. For example, with the values A, B and C and a
		/// filter holding B's description, the result is A|C.
		/// </summary>
		private static TipoSalarioReferencia Todos(string[] filtro)
		{
			TipoSalarioReferencia todos = TipoSalarioReferencia.Nenhum;
			foreach (TipoSalarioReferencia tipo in Enum.GetValues(typeof(TipoSalarioReferencia)))
				if (Array.IndexOf(filtro ?? new string[0], tipo.GetDescricao()) < 0)
					todos |= tipo;
			return todos;
		}

		private void MostraGPS(FilialFolha.GPSFilialFolhaHistorico gps)
		{
			// A null gps clears every GPS field: the month becomes MesAno.MinValue, the codes are
			// shown empty or as 0, and every rate is 0.
			competenciaGPSTextBox.MesAno = gps == null ? MesAno.MinValue : gps.Inicio;
			codigoFPASTextBox.Text = gps == null || gps.CodigoFPAS == 0 ? string.Empty : gps.CodigoFPAS.ToString();
			codigoTerceiroFPASTextBox.CodigoTerceiroFPASSelecionado = gps == null ? (ushort)0 : gps.CodigoTerceirosFPAS;
			codigoPagamentoGPSTextBox.Text = gps == null || gps.CodigoPagamentoGPS == 0 ? string.Empty : gps.CodigoPagamentoGPS.ToString();
			aliquotaTerceiroValorTextBox.Valor = gps == null ? 0 : gps.AliquotaTerceiro;
			aliquotaConveniosTextBox.Valor = gps == null ? 0 : gps.AliquotaConvenios;
			gpsEmpresaValorTextBox.Valor = gps == null ? 0 : gps.GPSEmpresa;
			aliquotaRATValorTextBox.Valor = gps == null ? 0 : gps.AliquotaRAT;
			fapValorTextBox.Valor = gps == null ? 0 : gps.FAP;
			gpsCooperativasValorTextBox.Valor = gps == null ? 0 : gps.GPSCooperativas;
			gpsDiretoresValorTextBox.Valor = gps == null ? 0 : gps.GPSDiretores;
			gpsContrIndividuaisValorTextBox.Valor = gps == null ? 0 : gps.GPSContribuinteIndividual;
		}

		private void MostraWeb(FilialFolha filial)
		{
			// Both release boxes start enabled; the receipt handlers called below disable them
			// again when their receipt permission is off.
			efetuarLiberacaoCalculosCheckBox.Enabled = efetuarLiberacaoFeriasCheckBox.Enabled = true;
			// PermissoesWeb is read as a set of bits, and each bit ticks one box. For example, a
			// value with Recibo and Ferias set ticks the payslip and vacation-receipt boxes only.
			reciboPagamentoCheckBox.Checked = (filial.PermissoesWeb & PermissoesWeb.Recibo) != 0;
			// The handler runs before the dependent values are written. When receipts are off it
			// clears the view date, days-before, Saturday and release boxes, and the lines below
			// then load the stored values into them.
			reciboPagamentoCheckBox_CheckedChanged(this, EventArgs.Empty);
			visualizarRecibosCheckBox.Checked = filial.DataVisualizacaoRecibos != MesAno.MinValue;
			dataVisualizacaoRecibosTextBox.MesAno = filial.DataVisualizacaoRecibos;
			tipoDiasAnterioresPagamentoComboBox.TipoDiasAnterioresPagamentoSelecionado = filial.DiasAnterioresPagamento;
			desconsiderarSabadoCheckBox.Checked = filial.DesconsiderarSabadoDiaUtil;
			efetuarLiberacaoCalculosCheckBox.Checked = filial.EfetuarLiberacaoCalculos;
			comprovanteRendimentosCheckBox.Checked = (filial.PermissoesWeb & PermissoesWeb.Comprovante) != 0;
			comprovanteRendimentosCheckBox_CheckedChanged(this, EventArgs.Empty);
			// The comprovante view value is a number where 0 means "not set". It is shown empty in
			// that case, and the validator at the end of the file expects a year between 1850 and
			// 2100.
			visualizarComprovantesCheckBox.Checked = filial.DataVisualizacaoComprovantes != 0;
			dataVisualizacaoComprovantesTextBox.Text = filial.DataVisualizacaoComprovantes == 0 ? string.Empty : filial.DataVisualizacaoComprovantes.ToString();
			// Each layout combo is cleared first, so a branch without a stored layout does not
			// keep the layout of the branch shown before.
			leiauteComboBox.SelectedItem = null;
			if (!string.IsNullOrEmpty(filial.LeiauteImpressaoWeb))
				leiauteComboBox.SelecionaItem(filial.LeiauteImpressaoWeb);
			dadosPessoaisCheckBox.Checked = (filial.PermissoesWeb & PermissoesWeb.DadosPessoais) != 0;
			documentosCheckBox.Checked = (filial.PermissoesWeb & PermissoesWeb.Documentos) != 0;
			enderecoCheckBox.Checked = (filial.PermissoesWeb & PermissoesWeb.Endereco) != 0;
			dependentesCheckBox.Checked = (filial.PermissoesWeb & PermissoesWeb.Dependentes) != 0;
			reciboFeriasCheckBox.Checked = (filial.PermissoesWeb & PermissoesWeb.Ferias) != 0;
			reciboFeriasCheckBox_CheckedChanged(this, EventArgs.Empty);
			tipoQuantidadePeriodoFeriasComboBox.TipoQuantidadePeriodoSelecionado = filial.QuantidadePeriodoFerias;
			// Vacation receipts count as visible whenever a quantity of periods other than Nenhum
			// is stored.
			visualizarRecibosFeriasCheckBox.Checked = filial.QuantidadePeriodoFerias != TipoQuantidadePeriodo.Nenhum;
			tipoDiasAnterioresPagamentoFeriasComboBox.TipoDiasAnterioresPagamentoSelecionado = filial.DiasAnterioresPagamentoFerias;
			desconsiderarSabadoFeriasCheckBox.Checked = filial.DesconsiderarSabadoDiaUtilFerias;
			efetuarLiberacaoFeriasCheckBox.Checked = filial.EfetuarLiberacaoFerias;
			leiauteFeriasComboBox.SelectedItem = null;
			if (!string.IsNullOrEmpty(filial.LeiauteImpressaoWebFerias))
				leiauteFeriasComboBox.SelecionaItem(filial.LeiauteImpressaoWebFerias);
			// The second group reads the separate PermissoesWebCI bits with the same flags, and
			// repeats the steps used for the first group except for the release box.
			reciboPagamentoCICheckBox.Checked = (filial.PermissoesWebCI & PermissoesWeb.Recibo) != 0;
			reciboPagamentoCICheckBox_CheckedChanged(this, EventArgs.Empty);
			visualizarRecibosCICheckBox.Checked = filial.DataVisualizacaoRecibosCI != MesAno.MinValue;
			dataVisualizacaoRecibosCITextBox.MesAno = filial.DataVisualizacaoRecibosCI;
			tipoDiasAnterioresPagamentoCIComboBox.TipoDiasAnterioresPagamentoSelecionado = filial.DiasAnterioresPagamentoCI;
			desconsiderarSabadoCICheckBox.Checked = filial.DesconsiderarSabadoDiaUtilCI;
			comprovanteRendimentosCICheckBox.Checked = (filial.PermissoesWebCI & PermissoesWeb.Comprovante) != 0;
			comprovanteRendimentosCICheckBox_CheckedChanged(this, EventArgs.Empty);
			visualizarComprovantesCICheckBox.Checked = filial.DataVisualizacaoComprovantesCI != 0;
			dataVisualizacaoComprovantesCITextBox.Text = filial.DataVisualizacaoComprovantesCI == 0 ? string.Empty : filial.DataVisualizacaoComprovantesCI.ToString();
			leiauteRPCIComboBox.SelectedItem = null;
			if (!string.IsNullOrEmpty(filial.LeiauteRPCIImpressaoWeb))
				leiauteRPCIComboBox.SelecionaItem(filial.LeiauteRPCIImpressaoWeb);
		}

		/// <summary>Shows the PAT data of the year in the box (the year's figures, or empty fields for a new year).</summary>
		private void MostraPAT()
		{
			// pat stays null when no branch is loaded, when the year text does not parse as a
			// ushort, or when the year has no entry. In that case the box is unchecked and every
			// field is empty.
			InformacoesPAT pat = null;
			ushort ano;
			if (propFolha != null && ushort.TryParse(anoPATTextBox.Text, out ano))
				propFolha.InformacoesPAT.TryGetValue(ano, out pat);
			participaPATCheckBox.Checked = pat != null && pat.ParticipaPAT;
			modalidadeServicoProprioTextBox.Text = Numero(pat == null ? 0 : pat.ModalidadeServicoProprio);
			modalidadeAdmCozinhasTextBox.Text = Numero(pat == null ? 0 : pat.ModalidadeAdmCozinhas);
			modalidadeRefeicaoConvenioTextBox.Text = Numero(pat == null ? 0 : pat.ModalidadeRefeicaoConvenio);
			modalidadeCestaAlimentosTextBox.Text = Numero(pat == null ? 0 : pat.ModalidadeCestaAlimentos);
			modalidadeAlimentacaoConvenioTextBox.Text = Numero(pat == null ? 0 : pat.ModalidadeAlimentacaoConvenio);
			modalidadeRefeicoesTransportadasTextBox.Text = Numero(pat == null ? 0 : pat.ModalidadeRefeicoesTransportadas);
			// The participant counts are kept in fields as well as shown. The boxes are made
			// read-only here and become editable only through the mouse-click handler below.
			partAteCincoSalarios = pat == null ? 0 : pat.ParticipantesAteCincoSalarios;
			partAcimaCincoSalarios = pat == null ? 0 : pat.ParticipantesAcimaCincoSalarios;
			participantesAteCincoSalariosTextBox.Text = Numero(partAteCincoSalarios);
			participantesAcimaCincoSalariosTextBox.Text = Numero(partAcimaCincoSalarios);
			participantesAteCincoSalariosTextBox.ReadOnly = participantesAcimaCincoSalariosTextBox.ReadOnly = true;
			// Called directly so the modality controls and the PAT percentage validator follow the
			// participation box even when its Checked value did not change.
			participaPATCheckBox_CheckedChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Zero is shown as an empty box, so an unset count looks unset. For example, 0 gives ""
		/// and 15 gives "15".
		/// </summary>
		private static string Numero(int valor)
		{
			return valor == 0 ? string.Empty : valor.ToString();
		}

		private void LimparCamposONG()
		{
			// Resets the certificate fields to their empty values. An empty date is
			// DateTime.MinValue, which the expiry validator treats as "not informed".
			responsavelCertificadoComboBox.TipoResponsavelCertificadoSelecionado = TipoResponsavelCertificado.Nenhum;
			numeroCertificadoTextBox.Text = string.Empty;
			dataEmissaoTextBox.Data = DateTime.MinValue;
			dataVencimentoTextBox.Data = DateTime.MinValue;
			protocoloTextBox.Text = string.Empty;
			dataRenovacaoTextBox.Data = DateTime.MinValue;
			dataPublicacaoTextBox.Data = DateTime.MinValue;
			paginaDOUTextBox.Text = string.Empty;
		}

		#region Enabling rules

		private void considerar30diasCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The partial-month treatments apply only when months count as 30 days, so their
			// combos are enabled only while that box is ticked.
			tipoTratativaMesAdmissaoComboBox.Enabled = tipoTratativaMesDemissaoComboBox.Enabled = considerar30diasCheckBox.Checked;
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void considerarReferenciaEmDiasCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Unticking clears the selection, so a disabled box holds no salary types. While the
			// box is ticked, referenciaCustomValidator requires at least one type.
			tipoSalarioCheckableTextBox.Enabled = considerarReferenciaEmDiasCheckBox.Checked;
			if (!considerarReferenciaEmDiasCheckBox.Checked)
				tipoSalarioCheckableTextBox.ItensSelecionados = TipoSalarioReferencia.Nenhum;
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void considerarReferenciaEmAvosCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			tipoSalarioAvosCheckableTextBox.Enabled = considerarReferenciaEmAvosCheckBox.Checked;
			if (!considerarReferenciaEmAvosCheckBox.Checked)
				tipoSalarioAvosCheckableTextBox.ItensSelecionados = TipoSalarioReferencia.Nenhum;
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void feriasRadiologiaCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Unticking empties the CBO codes. While the box is ticked, radiologiaCustomValidator
			// requires at least one code.
			codigoCBOTextBox.Enabled = considerarFeriasRadiologiaCheckBox.Checked;
			if (!considerarFeriasRadiologiaCheckBox.Checked)
				codigoCBOTextBox.Text = string.Empty;
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void calcula13SalarioCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Returning the complementary 13th applies only when the complementary 13th is
			// calculated, so the box is disabled and unchecked otherwise.
			calcula13SalarioDevolverCheckBox.Enabled = calcula13SalarioCheckBox.Checked;
			if (!calcula13SalarioCheckBox.Checked)
				calcula13SalarioDevolverCheckBox.Checked = false;
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void tipoPagamento13BaseEnumComboBox_SelectedValueChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void tipoCaracteristicaComboBox_SelectedValueChanged(object sender, EventArgs e)
		{
			// The rural production button is enabled only for a branch whose characteristic is
			// Rural.
			producaoRuralButton.Enabled = tipoCaracteristicaComboBox.TipoCaracteristicaSelecionado == TipoCaracteristica.Rural;
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void contratacaoAprendizComboBox_SelectedValueChanged(object sender, EventArgs e)
		{
			// Hiring through a non-profit educational entity is an answer of the branch obliged to hire apprentices.
			contratacaoPorEntidadeEducativaCheckBox.Enabled = contratacaoAprendizComboBox.TipoContratacaoSelecionado == TipoContratacaoAprendiz.Obrigado;
			// When the box is disabled it is also unchecked, so a branch not obliged to hire
			// apprentices never keeps this answer.
			if (!contratacaoPorEntidadeEducativaCheckBox.Enabled)
				contratacaoPorEntidadeEducativaCheckBox.Checked = false;
			propriedadesFilial_ValueChanged(sender, e);
		}

		/// <summary>
		/// This handler and the certificate handlers below it only forward to
		/// propriedadesFilial_ValueChanged, so any edit to the certificate data enables Aplicar.
		/// </summary>
		private void responsavelCertificadoComboBox_SelectedValueChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void numeroCertificadoTextBox_TextChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void dataEmissaoTextBox_TextChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void dataVencimentoTextBox_TextChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void protocoloTextBox_TextChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void dataRenovacaoTextBox_TextChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void dataPublicacaoTextBox_TextChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void paginaDOUTextBox_TextChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void codigoFPASTextBox_RegistroChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void codigoTerceiroFPASTextBox_RegistroChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void codigoPagamentoGPSTextBox_RegistroChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		/// <summary>
		/// Uses Validated rather than TextChanged, so Aplicar lights when the user leaves the box,
		/// not at every keystroke.
		/// </summary>
		private void codigoRecolhimentoTextBox_Validated(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		/// <summary>A month typed shows the GPS settings in force in it (a month before the first shows empty fields, for a new setting).</summary>
		private void competenciaGPSTextBox_Validated(object sender, EventArgs e)
		{
			MesAno mes = competenciaGPSTextBox.MesAno;
			// An empty month or an unloaded branch changes nothing and does not enable Aplicar.
			if (propFolha == null || mes == MesAno.MinValue)
				return;
			FilialFolha.GPSFilialFolhaHistorico gps = propFolha.GetGPSHistorico(mes);
			// When no history covers the month, the fields keep what they show so a new setting
			// can be typed for it.
			if (gps != null)
			{
				MostraGPS(gps);
				// MostraGPS writes the record's Inicio into the month box, so the typed month is
				// put back. For example, a record starting in March shows its settings for a typed
				// May, and the box still reads May.
				competenciaGPSTextBox.MesAno = mes;
			}
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void historicoButton_Click(object sender, EventArgs e)
		{
			// Without a loaded branch or any GPS history, a notice is shown instead of an empty
			// list.
			if (propFolha == null || propFolha.GPSHistoricos.Count == 0)
			{
				MessageBox("A filial não tem histórico de GPS.");
				return;
			}
			// Records are listed oldest first by Inicio, and the third-party code is padded to
			// four digits; for example 15 is shown as 0015.
			MessageBox("Histórico de GPS:\n" + string.Join("\n", propFolha.GPSHistoricos.OrderBy(h => h.Inicio)
				.Select(h => string.Format("{0}: FPAS {1}, terceiros {2:0000}, RAT {3}%, FAP {4}", h.Inicio, h.CodigoFPAS, h.CodigoTerceirosFPAS, h.AliquotaRAT, h.FAP))));
		}

		private void historicoPATButton_Click(object sender, EventArgs e)
		{
			if (propFolha == null || propFolha.InformacoesPAT.Count == 0)
			{
				MessageBox("A filial não tem informações do PAT.");
				return;
			}
			// Years are listed in ascending order, each with its participation and both
			// participant counts.
			MessageBox("Informações do PAT:\n" + string.Join("\n", propFolha.InformacoesPAT.Values.OrderBy(p => p.Ano)
				.Select(p => string.Format("{0}: {1}, {2} até 5 salários, {3} acima de 5 salários", p.Ano, p.ParticipaPAT ? "participa" : "não participa",
					p.ParticipantesAteCincoSalarios, p.ParticipantesAcimaCincoSalarios))));
		}

		private void producaoRuralButton_Click(object sender, EventArgs e)
		{
			MessageBox("A tela de produção rural não está instalada.");
		}

		private void adicionaisRatButton_Click(object sender, EventArgs e)
		{
			MessageBox("A tela de adicionais do RAT não está instalada.");
		}

		private void participaPATCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// modalidades holds the PAT modality controls. They can be edited only while the
			// branch takes part, and the percentage-sum validator runs only then.
			foreach (Control modalidade in modalidades)
				modalidade.Enabled = participaPATCheckBox.Checked;
			percentualPATCustomValidator.Enabled = participaPATCheckBox.Checked;
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void anoPatTextBox_TextChanged(object sender, EventArgs e)
		{
			// Reacts only to a complete four-character year, and not while a branch is being read,
			// because MostraFilial calls MostraPAT itself.
			if (anoPATTextBox.Text.Length == 4 && !EstaLendoFilial)
			{
				bool lendo = EstaLendoFilial;
				// The flag is raised while the year's data is shown, so the handlers MostraPAT
				// fires do not each enable Aplicar; it is then restored, and the line below
				// enables Aplicar once.
				EstaLendoFilial = true;
				MostraPAT();
				EstaLendoFilial = lendo;
			}
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void modalidadePAT_TextChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		/// <summary>The participants are counted by the system; a click lets the user type them.</summary>
		private void alteracaoParticipantesTextBox_MouseClick(object sender, MouseEventArgs e)
		{
			// A click on either participant box unlocks both for typing.
			participantesAteCincoSalariosTextBox.ReadOnly = participantesAcimaCincoSalariosTextBox.ReadOnly = false;
		}

		#endregion

		#region Radar web

		private void reciboPagamentoCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			bool marcado = reciboPagamentoCheckBox.Checked;
			// Every receipt option depends on the payslip permission, so all of them follow this
			// box.
			visualizarRecibosCheckBox.Enabled = tipoDiasAnterioresPagamentoComboBox.Enabled = diasAnterioresPagamentoLabel.Enabled = marcado;
			desconsiderarSabadoCheckBox.Enabled = efetuarLiberacaoCalculosCheckBox.Enabled = leiauteComboBox.Enabled = marcado;
			// Unticking clears the dependent values so the disabled controls show no setting.
			// Unchecking the release box fires its own handler, which returns at once because that
			// box is then unchecked.
			if (!marcado)
			{
				visualizarRecibosCheckBox.Checked = false;
				dataVisualizacaoRecibosTextBox.MesAno = MesAno.MinValue;
				tipoDiasAnterioresPagamentoComboBox.TipoDiasAnterioresPagamentoSelecionado = TipoDiasAnterioresPagamento.Nenhum;
				desconsiderarSabadoCheckBox.Checked = false;
				efetuarLiberacaoCalculosCheckBox.Checked = false;
			}
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void visualizarRecibosCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The view-from month is editable only while the view box is ticked, and it is reset
			// to MinValue when the box is unticked.
			dataVisualizacaoRecibosTextBox.Enabled = visualizarRecibosCheckBox.Checked;
			if (!visualizarRecibosCheckBox.Checked)
				dataVisualizacaoRecibosTextBox.MesAno = MesAno.MinValue;
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void comprovanteRendimentosCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The view option for income statements depends on the statement permission; unticking
			// clears both the view box and its year.
			visualizarComprovantesCheckBox.Enabled = comprovanteRendimentosCheckBox.Checked;
			if (!comprovanteRendimentosCheckBox.Checked)
			{
				visualizarComprovantesCheckBox.Checked = false;
				dataVisualizacaoComprovantesTextBox.Text = string.Empty;
			}
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void visualizarComprovantesCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			dataVisualizacaoComprovantesTextBox.Enabled = visualizarComprovantesCheckBox.Checked;
			if (!visualizarComprovantesCheckBox.Checked)
				dataVisualizacaoComprovantesTextBox.Text = string.Empty;
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void dataVisualizacaoComprovantesTextBox_TextChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void dataVisualizacaoRecibosTextBox_TextChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void reciboFeriasCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// This mirrors the payslip handler for vacation receipts. There is no date box to
			// clear here; the quantity of periods is cleared by the view handler below when the
			// view box goes off.
			bool marcado = reciboFeriasCheckBox.Checked;
			visualizarRecibosFeriasCheckBox.Enabled = tipoDiasAnterioresPagamentoFeriasComboBox.Enabled = diasAnterioresPagamentoFeriasLabel.Enabled = marcado;
			desconsiderarSabadoFeriasCheckBox.Enabled = efetuarLiberacaoFeriasCheckBox.Enabled = leiauteFeriasComboBox.Enabled = marcado;
			if (!marcado)
			{
				visualizarRecibosFeriasCheckBox.Checked = false;
				tipoDiasAnterioresPagamentoFeriasComboBox.TipoDiasAnterioresPagamentoSelecionado = TipoDiasAnterioresPagamento.Nenhum;
				desconsiderarSabadoFeriasCheckBox.Checked = false;
				efetuarLiberacaoFeriasCheckBox.Checked = false;
			}
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void visualizarRecibosFeriasCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The quantity of vacation periods applies only while vacation receipts are visible,
			// and it goes back to Nenhum otherwise.
			tipoQuantidadePeriodoFeriasComboBox.Enabled = visualizarRecibosFeriasCheckBox.Checked;
			if (!visualizarRecibosFeriasCheckBox.Checked)
				tipoQuantidadePeriodoFeriasComboBox.TipoQuantidadePeriodoSelecionado = TipoQuantidadePeriodo.Nenhum;
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void reciboPagamentoCICheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// This mirrors the payslip handler for the second permission group, which has no
			// release box.
			bool marcado = reciboPagamentoCICheckBox.Checked;
			visualizarRecibosCICheckBox.Enabled = tipoDiasAnterioresPagamentoCIComboBox.Enabled = diasAnterioresPagamentoCILabel.Enabled = marcado;
			desconsiderarSabadoCICheckBox.Enabled = leiauteRPCIComboBox.Enabled = marcado;
			if (!marcado)
			{
				visualizarRecibosCICheckBox.Checked = false;
				dataVisualizacaoRecibosCITextBox.MesAno = MesAno.MinValue;
				tipoDiasAnterioresPagamentoCIComboBox.TipoDiasAnterioresPagamentoSelecionado = TipoDiasAnterioresPagamento.Nenhum;
				desconsiderarSabadoCICheckBox.Checked = false;
			}
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void visualizarRecibosCICheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The second group's view-from month follows its view box, exactly as in the first
			// group.
			dataVisualizacaoRecibosCITextBox.Enabled = visualizarRecibosCICheckBox.Checked;
			if (!visualizarRecibosCICheckBox.Checked)
				dataVisualizacaoRecibosCITextBox.MesAno = MesAno.MinValue;
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void comprovanteRendimentosCICheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The second group's income-statement view follows its statement permission, exactly
			// as in the first group.
			visualizarComprovantesCICheckBox.Enabled = comprovanteRendimentosCICheckBox.Checked;
			if (!comprovanteRendimentosCICheckBox.Checked)
			{
				visualizarComprovantesCICheckBox.Checked = false;
				dataVisualizacaoComprovantesCITextBox.Text = string.Empty;
			}
			propriedadesFilial_ValueChanged(sender, e);
		}

		private void visualizarComprovantesCICheckBox_CheckedChanged(object sender, EventArgs e)
		{
			dataVisualizacaoComprovantesCITextBox.Enabled = visualizarComprovantesCICheckBox.Checked;
			if (!visualizarComprovantesCICheckBox.Checked)
				dataVisualizacaoComprovantesCITextBox.Text = string.Empty;
			propriedadesFilial_ValueChanged(sender, e);
		}

		/// <summary>
		/// Marking the release of calculations rewrites the branch's regular calculations from the
		/// month of "Visualizar recibos a partir de" up to now as released to the Radar web (after a
		/// question); a branch being read marks nothing.
		/// </summary>
		private void efetuarLiberacaoCalculosCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Aplicar is updated first, so it lights even when the release is skipped. The release
			// runs only for a user tick, with receipts visible and a branch selected.
			propriedadesFilial_ValueChanged(sender, e);
			if (EstaLendoFilial || !efetuarLiberacaoCalculosCheckBox.Checked || !visualizarRecibosCheckBox.Checked || codigoFilialTextBox.FilialSelecionada == null)
				return;
			MesAno de = dataVisualizacaoRecibosTextBox.MesAno;
			// The release starts from the view-from month, so a missing month stops it with a
			// message and nothing is rewritten.
			if (de == MesAno.MinValue)
			{
				MessageBox(@"A data em ""Visualizar recibos a partir de"" deve ser informada.");
				return;
			}
			if (MessageBox(string.Format("Ao marcar esta opção, todos os cálculos do período {0} até o período atual serão regravados com a opção \"Liberar Radar Web\" marcada.\n\nDeseja continuar?", de),
				MessageBoxIcon.Question, MessageBoxButtons.YesNo) != DialogResult.Yes)
				return;
			Cursor = Cursors.WaitCursor;
			try
			{
				// Only regular calculations are taken: vacations, terminations and simulations are
				// excluded. The range runs from the view-from month to the current competency.
				CalculoFiltro filtro = new CalculoFiltro { IncluirFerias = false, IncluirRescisao = false, IncluirSimulado = false,
					CompetenciaInicial = new Competencia(de), CompetenciaFinal = Competencia.Atual };
				ushort idFilial = codigoFilialTextBox.FilialSelecionada.Id;
				// A calculation is kept when its Filiais include this branch. Only those not yet
				// released are changed, and each one is saved on its own; this method does not
				// undo earlier saves if a later one fails.
				Calculo[] calculos = CalculoBiz.Busca(filtro).Where(c => c.Filiais.Contains(idFilial)).ToArray();
				for (int i = 0; i < calculos.Length; i++)
					if (!calculos[i].LiberarRadarWeb)
					{
						calculos[i].LiberarRadarWeb = true;
						CalculoBiz.GravaSimplificado(ref calculos[i], false);
					}
			}
			finally
			{
				// The cursor is restored even when reading or saving throws.
				Cursor = Cursors.Default;
			}
		}

		/// <summary>As for calculations: the branch's latest vacation calculations (the quantity of periods chosen) are released.</summary>
		private void efetuarLiberacaoFeriasCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			propriedadesFilial_ValueChanged(sender, e);
			// Unlike the calculation release, this one does not check the vacation view box and
			// asks for no month.
			if (EstaLendoFilial || !efetuarLiberacaoFeriasCheckBox.Checked || codigoFilialTextBox.FilialSelecionada == null)
				return;
			if (MessageBox("Ao marcar esta opção, todos os cálculos de férias considerando o período de visualização dos recibos até o período atual " +
				"serão regravados com a opção \"Liberar Radar Web\" marcada.\n\nDeseja continuar?", MessageBoxIcon.Question, MessageBoxButtons.YesNo) != DialogResult.Yes)
				return;
			Cursor = Cursors.WaitCursor;
			try
			{
				ushort idFilial = codigoFilialTextBox.FilialSelecionada.Id;
				// Every vacation record is read and sorted by FeriasIndividualComparer in
				// Decrescente order before the branch's records are picked out.
				Ferias[] todas = FeriasBiz.Busca(new FeriasFiltro());
				Array.Sort(todas, new FeriasIndividualComparer(TipoOrdenacao.Decrescente));
				// limite caps how many of the branch's vacation records are released; it is
				// derived from the quantity of periods chosen in the combo.
				int limite = PeriodoHelper.DefineQuantidadePeriodos(tipoQuantidadePeriodoFeriasComboBox.TipoQuantidadePeriodoSelecionado);
				int liberadas = 0;
				// liberadas counts the branch's records, not calculations. Records of other
				// branches, or of an employee that cannot be read, are skipped without counting.
				// For example, with limite 3 and records A (this branch), B (other), C, D and E
				// (this branch), the loop handles A, C and D and then stops.
				for (int i = 0; i < todas.Length && liberadas < limite; i++)
				{
					Ferias ferias = todas[i];
					var funcionario = FuncionarioBiz.LeSimplificado(ferias.IdFuncionario);
					if (funcionario == null || funcionario.IdFilial != idFilial)
						continue;
					liberadas++;
					bool alterada = false;
					foreach (CalculoFerias calculo in ferias.GetCalculosFerias())
					{
						// A calculation tied to collective vacations is released on the collective
						// record, which is saved at once. Any other unreleased calculation is
						// flagged and put back into the record at its Indice.
						if (calculo.IdFeriasColetivas != 0)
						{
							FeriasColetivas coletivas = FeriasBiz.Le(calculo.IdFeriasColetivas);
							if (coletivas != null && !coletivas.LiberarRadarWeb)
							{
								coletivas.LiberarRadarWeb = true;
								FeriasBiz.GravaSimplificado(coletivas);
							}
						}
						else if (!calculo.LiberarRadarWeb)
						{
							calculo.LiberarRadarWeb = true;
							ferias.AdicionaCalculoFerias((int)calculo.Indice, calculo);
							alterada = true;
						}
					}
					// The vacation record is saved once, and only when at least one of its own
					// calculations changed.
					if (alterada)
						FeriasBiz.GravaSimplificado(ferias);
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		#endregion

		#region Validators

		/// <summary>
		/// A branch centralizes the RAIS only when no other does, and is centralized only when
		/// another centralizes it; else it must be Individualizada.
		/// </summary>
		private void centralizacaoRAISValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = CentralizacaoValida(centralizacaoRAISTipoCentralizacaoComboBox.TipoCentralizacaoSelecionado, f => f.TipoCentralizacao);
		}

		/// <summary>The same rule for the FGTS (GFIP).</summary>
		private void centralizacaoGFIPValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = CentralizacaoValida(TipoCentralizacaoGFIPComboBox.TipoCentralizacaoSelecionado, f => f.TipoCentralizacaoGFIP);
			if (!e.IsValid)
				e.ErrorMessage = "Centralização FGTS deve ser do tipo \"Individualizada\"";
		}

		private bool CentralizacaoValida(TipoCentralizacao escolhida, Func<FilialFolha, TipoCentralizacao> centralizacao)
		{
			// Individualizada is always accepted. Centralizadora is accepted only when no other
			// branch centralizes, and any other type only when another branch does. For example,
			// if another branch is Centralizadora, choosing Centralizadora fails and a centralized
			// type passes.
			if (escolhida == TipoCentralizacao.Individualizada)
				return true;
			// Any stops at the first centralizing branch, but each branch it checks is fully read
			// through OutrasFiliais.
			bool outraCentraliza = OutrasFiliais().Any(f => centralizacao(f) == TipoCentralizacao.Centralizadora);
			return escolhida == TipoCentralizacao.Centralizadora ? !outraCentraliza : outraCentraliza;
		}

		private IEnumerable<FilialFolha> OutrasFiliais()
		{
			// With no branch loaded the id is 0, so every stored branch with a nonzero id counts
			// as "other".
			ushort id = propFolha == null ? (ushort)0 : propFolha.Id;
			// Busca lists the branches and each one except the current is read again with Le.
			// Branches that cannot be read are dropped, and the sequence is evaluated lazily by
			// its caller.
			return FilialFolhaBiz.Busca().Where(f => f.Id != id).Select(f => FilialFolhaBiz.Le(f.Id)).Where(f => f != null);
		}

		/// <summary>The FAP goes from 0.5 to 2 (empty: not informed).</summary>
		private void fapCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			decimal fap = fapValorTextBox.Valor;
			// For example, 0 passes as not informed, 1.5 passes, and 0.4 or 2.1 fail.
			e.IsValid = fap == 0 || (fap >= 0.5m && fap <= 2m);
		}

		private void radiologiaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Ticking radiology vacations requires at least one CBO code to be selected.
			e.IsValid = !considerarFeriasRadiologiaCheckBox.Checked || codigoCBOTextBox.ItensSelecionados.Any();
		}

		private void referenciaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Each ticked reference box, in days or in avos, requires at least one salary type.
			e.IsValid = (!considerarReferenciaEmDiasCheckBox.Checked || tipoSalarioCheckableTextBox.ItensSelecionados != TipoSalarioReferencia.Nenhum)
				&& (!considerarReferenciaEmAvosCheckBox.Checked || tipoSalarioAvosCheckableTextBox.ItensSelecionados != TipoSalarioReferencia.Nenhum);
		}

		/// <summary>The FGTS services (automatic debit, scheduling, SMS) are the Caixa's: the FGTS bank must be 104.</summary>
		private bool BancoCaixa
		{
			// Surrounding spaces and leading zeros are ignored, so "0104" and " 104" count as the
			// Caixa while "1040" does not.
			get { return bancoTextBox.Text.Trim().TrimStart('0') == "104"; }
		}

		private void agendamentoRecolhimentoFGTSCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// This FGTS service and the two below it are accepted only with bank 104; when the box
			// is unticked the bank does not matter.
			e.IsValid = !agendamentoRecolhimentoFGTSCheckBox.Checked || BancoCaixa;
			if (!e.IsValid)
				e.ErrorMessage = "O agendamento do recolhimento do FGTS exige o banco 104 (Caixa).";
		}

		private void debitoAutomaticoFGTSCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = !debitoAutomativoFGTScheckBox.Checked || BancoCaixa;
			if (!e.IsValid)
				e.ErrorMessage = "O débito automático do FGTS exige o banco 104 (Caixa).";
		}

		private void servicosSMSCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = !servicosSMSCheckBox.Checked || BancoCaixa;
			if (!e.IsValid)
				e.ErrorMessage = "O serviço de SMS do FGTS exige o banco 104 (Caixa).";
		}

		private void tiposSistemaPontoValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// The point-system and electronic-register choices must both differ from
			// NaoSelecionado.
			e.IsValid = tipoSistemaPontoComboBox.TipoSistemaPontoSelecionado != TipoSistemaPonto.NaoSelecionado;
		}

		private void tipoRegistroEletronicoValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = tipoRegistroEletronicoComboBox.TipoRegistroSelecionado != TipoRegistroEletronico.NaoSelecionado;
		}

		/// <summary>The certificate falls due after it was issued.</summary>
		private void dataVencimentoONGCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Either date left empty passes. Equal dates also pass, because the comparison is >=.
			e.IsValid = dataEmissaoTextBox.Data == DateTime.MinValue || dataVencimentoTextBox.Data == DateTime.MinValue
				|| dataVencimentoTextBox.Data >= dataEmissaoTextBox.Data;
			if (!e.IsValid)
				e.ErrorMessage = "A data de vencimento do certificado deve ser posterior à de emissão.";
		}

		/// <summary>The PAT modalities add up to 100% at most.</summary>
		private void percentualPATCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			int soma = 0;
			foreach (Control modalidade in modalidades)
			{
				int valor;
				// Modality text that does not parse as an int adds nothing. For example, 60 and 50
				// sum to 110 and fail, while 60 and an empty box sum to 60 and pass.
				if (int.TryParse(modalidade.Text, out valor))
					soma += valor;
			}
			// A branch that does not take part in the PAT passes whatever the modalities hold.
			e.IsValid = !participaPATCheckBox.Checked || soma <= 100;
			if (!e.IsValid)
				e.ErrorMessage = "A soma dos percentuais das modalidades do PAT não pode passar de 100%.";
		}

		private void visualizacaoComprovantesCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Ticking the view of income statements requires a year to be typed.
			e.IsValid = !visualizarComprovantesCheckBox.Checked || dataVisualizacaoComprovantesTextBox.Text != string.Empty;
		}

		private void visualizacaoRecibosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Ticking the view of payslips requires a month other than MinValue.
			e.IsValid = !visualizarRecibosCheckBox.Checked || dataVisualizacaoRecibosTextBox.MesAno != MesAno.MinValue;
		}

		private void dataVisualizacaoComprovantesCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// The year text is converted with Conversao.ParaLong. When the view is ticked the year
			// must lie between 1850 and 2100, both included.
			long ano = Conversao.ParaLong(dataVisualizacaoComprovantesTextBox.Text);
			e.IsValid = !visualizarComprovantesCheckBox.Checked || (ano >= 1850 && ano <= 2100);
		}

		#endregion
	}
}
