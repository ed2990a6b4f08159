/*
 * Edits and saves the time-clock settings (PropriedadesPonto), part of the RH settings, the
 * automatic-collection run time and the set of selected REPs. The constructor sets the situation
 * filters on the lookup boxes. Load reads every stored object and fills the controls. OK validates
 * the input, copies the controls back onto those same objects, saves each one, and then writes a
 * before/after log entry if anything changed. Load must run before OK, because okButton_Click uses
 * pontoBaseBiz and propriedades, which only Load assigns.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using WK;
using ELDETEC;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos.REPs;
using ELDETEC.Radar.Objetos;

namespace Ponto
{
	using Ponto = ELDETEC.Radar.Ponto.Objetos;

	public partial class PropriedadesPontoForm : RadarDataForm
	{
		// Atributos
		private Ponto.PropriedadesPonto propriedades;
		/// <summary>
		/// Read on Load only to seed the default history group box; OK saves
		/// propriedadesRHUserControl.PropriedadesRHEditadas, not this field.
		/// </summary>
		private PropriedadesRH propriedadesRH;
		/// <summary>
		/// Created in Load and reused by okButton_Click for saving, with no null check there.
		/// </summary>
		private PontoBaseBiz pontoBaseBiz;
		private RadarLog radarLog;
		/// <summary>
		/// Null when nothing is stored; okButton_Click then creates an empty instance before saving
		/// and logging.
		/// </summary>
		private Ponto.ColetaAutomatica coletaAutomatica;
		private ColetaAutomaticaBiz coletaAutomaticaBiz;
		private ConfiguracoesServices coletaAutomaticaConfiguracao;
		private ConfiguracoesServiceBiz configuracoesServices;

		/// <summary>
		/// Created on first use and kept, bound to the company current at that moment.
		/// </summary>
		private ColetaAutomaticaBiz ColetaAutomaticaBiz
		{
			get { return coletaAutomaticaBiz ?? (coletaAutomaticaBiz = new ColetaAutomaticaBiz(RadarInstance.EmpresaAtual)); }
		}

		private ConfiguracoesServiceBiz ConfiguracoesServiceBiz
		{
			get { return configuracoesServices ?? (configuracoesServices = new ConfiguracoesServiceBiz()); }
		}

		/// <summary>
		/// Created lazily like the properties above; the setter lets a caller replace the logger
		/// before GeraLog uses it.
		/// </summary>
		private RadarLog RadarLog
		{
			get { return radarLog ?? (radarLog = new RadarLog(RadarInstance.EmpresaAtual)); }
			set { radarLog = value; }
		}

		public PropriedadesPontoForm()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because the filters are assigned to text boxes
			// created there; it also runs before Load sets any situation ids.
			SetFiltrosSituacao();
		}

		#region Eventos de form

		private void PropriedadesPontoForm_Load(object sender, EventArgs e)
		{
			pontoBaseBiz = new PontoBaseBiz(RadarInstance.EmpresaAtual);
			pontoBaseBiz.LePropriedadesRH();
			propriedades = pontoBaseBiz.LePropriedadesPonto();
			propriedadesRH = pontoBaseBiz.LePropriedadesRH();

			// The user control loads and shows its own RH fields; this form only handles the
			// history group.
			propriedadesRHUserControl.SetInformacoesPropriedadesRH();
			grupoHistoricoTextBox.IdHistorico = propriedadesRH.IdGrupoHistoricoPontoPadrao;
			// MinIntervaloMarcacoes is a TimeSpan (OK writes it back through ToTimeSpan), wrapped
			// here in a Hora for the masked box.
			limiteMinMarcacoesTextBox.HoraValue = new Hora(propriedades.MinIntervaloMarcacoes);
			histDesconsideraTextBox.IdHistorico = propriedades.IdHistoricoDesconsiderar;
			sitTrabTextBox.IdSituacao = propriedades.IdSituacaoTrabalhando;
			sitFaltaInjusTextBox.IdSituacao = propriedades.IdSituacaoFaltasInjustificadas;
			sitEntAtrasadaTextBox.IdSituacao = propriedades.IdSituacaoEntradaAtrasada;
			sitSaidaAntTextBox.IdSituacao = propriedades.IdSituacaoSaidaAntecipada;
			sitSaidaIntTextBox.IdSituacao = propriedades.IdSituacaoSaidaIntermediaria;
			sitMarcacoesNaoIdentificadasTextBox.IdSituacao = propriedades.IdSituacaoMarcacoesNaoIdentificadas;
			horasExtrasUserControl.sitHeDiaNormalETextBox.IdSituacao = propriedades.IdSituacaoHeDiaNormalEntrada;
			horasExtrasUserControl.sitHeDiaNormalATextBox.IdSituacao = propriedades.IdSituacaoHeDiaNormalAlimentacao;
			horasExtrasUserControl.sitHeDiaNormalSTextBox.IdSituacao = propriedades.IdSituacaoHeDiaNormalSaida;
			horasExtrasUserControl.sitHeDiaCompensadoTextBox.IdSituacao = propriedades.IdSituacaoHeDiaCompensado;
			horasExtrasUserControl.sitHeDSRTextBox.IdSituacao = propriedades.IdSituacaoHeDSR;
			horasExtrasUserControl.sitHeFolgaTextBox.IdSituacao = propriedades.IdSituacaoHeFolga;
			horasExtrasUserControl.sitHeFeriadoTextBox.IdSituacao = propriedades.IdSituacaoHeFeriado;
			horasExtrasUserControl.sitHeDiaNuloTextBox.IdSituacao = propriedades.IdSituacaoHeDiaNulo;

			coletaAutomaticaConfiguracao = ConfiguracoesServiceBiz.Busca();

			// With no stored configuration, the run-time box keeps its designer default.
			if (coletaAutomaticaConfiguracao != null)
				horarioTextBox.HoraValue = coletaAutomaticaConfiguracao.HoraParaExecucaoCA;

			coletaAutomatica = ColetaAutomaticaBiz.Busca();

			// With no stored collection, no REP is preselected.
			if (coletaAutomatica != null)
				repTextBox.SetIdsSelecionados(coletaAutomatica.IdsRep);

			// "Auto-selecionar" as coisas
			OnGrupoHistoricoAlterado();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Returns without setting DialogResult, so the dialog stays open; okButton has no
			// DialogResult of its own, and only the last line of this method closes the form.
			if (!propriedadesRHUserControl.ControleValido)
				return;

			// A non-zero minimum interval requires a history for discarded punches, e.g. 00:10
			// with IdHistorico 0 is rejected; 00:00 skips this check.
			if (limiteMinMarcacoesTextBox.HoraValue.ToTimeSpan() != TimeSpan.Zero && histDesconsideraTextBox.IdHistorico == 0)
			{
				MessageBox("O histórico padrão para marcações desconsideradas deve ser informado.");
				return;
			}

			// The limit is exclusive: 00:29 passes, 00:30 shows the message.
			if (limiteMinMarcacoesTextBox.HoraValue.ToTimeSpan() >= TimeSpan.FromMinutes(30))
			{
				MessageBox("O limite mínimo entre marcações deve ser inferior a 30 minutos.");
				return;
			}

			// Snapshot taken through the copy constructor before the fields below overwrite
			// propriedades; it becomes the "before" side of the log.
			var propriedadesIniciais = new Ponto.PropriedadesPonto(propriedades);

			// The group id goes into the control's edited RH object, which is what
			// GravaPropriedadesRH saves below.
			propriedadesRHUserControl.PropriedadesRHEditadas.IdGrupoHistoricoPontoPadrao = grupoHistoricoTextBox.IdHistorico;
			propriedades.MinIntervaloMarcacoes = limiteMinMarcacoesTextBox.HoraValue.ToTimeSpan();
			propriedades.IdHistoricoDesconsiderar = histDesconsideraTextBox.IdHistorico;
			propriedades.IdSituacaoTrabalhando = sitTrabTextBox.IdSituacao;
			propriedades.IdSituacaoFaltasInjustificadas = sitFaltaInjusTextBox.IdSituacao;
			propriedades.IdSituacaoEntradaAtrasada = sitEntAtrasadaTextBox.IdSituacao;
			propriedades.IdSituacaoSaidaAntecipada = sitSaidaAntTextBox.IdSituacao;
			propriedades.IdSituacaoSaidaIntermediaria = sitSaidaIntTextBox.IdSituacao;
			propriedades.IdSituacaoMarcacoesNaoIdentificadas = sitMarcacoesNaoIdentificadasTextBox.IdSituacao;
			propriedades.IdSituacaoHeDiaNormalEntrada = horasExtrasUserControl.sitHeDiaNormalETextBox.IdSituacao;
			propriedades.IdSituacaoHeDiaNormalAlimentacao = horasExtrasUserControl.sitHeDiaNormalATextBox.IdSituacao;
			propriedades.IdSituacaoHeDiaNormalSaida = horasExtrasUserControl.sitHeDiaNormalSTextBox.IdSituacao;
			propriedades.IdSituacaoHeDiaCompensado = horasExtrasUserControl.sitHeDiaCompensadoTextBox.IdSituacao;
			propriedades.IdSituacaoHeDSR = horasExtrasUserControl.sitHeDSRTextBox.IdSituacao;
			propriedades.IdSituacaoHeFolga = horasExtrasUserControl.sitHeFolgaTextBox.IdSituacao;
			propriedades.IdSituacaoHeFeriado = horasExtrasUserControl.sitHeFeriadoTextBox.IdSituacao;
			propriedades.IdSituacaoHeDiaNulo = horasExtrasUserControl.sitHeDiaNuloTextBox.IdSituacao;

			// Empty objects let saving and logging go ahead on first configuration; the "before"
			// snapshots then hold their default values.
			if (coletaAutomaticaConfiguracao == null)
				coletaAutomaticaConfiguracao = new ConfiguracoesServices();

			if (coletaAutomatica == null)
				coletaAutomatica = new Ponto.ColetaAutomatica();

			var coletaAutomaticaConfInicial = new ConfiguracoesServices(coletaAutomaticaConfiguracao);
			coletaAutomaticaConfiguracao.HoraParaExecucaoCA = horarioTextBox.HoraValue;
			// The configuration is saved before the REP collection, the RH settings and the
			// time-clock settings, in that order.
			ConfiguracoesServiceBiz.Grava(coletaAutomaticaConfiguracao);

			var coletaAutomaticaInicial = new Ponto.ColetaAutomatica(coletaAutomatica);
			coletaAutomatica.IdsRep = repTextBox.GetIdsSelecionados<ushort>().ToList();
			// Passed by ref, so Grava may replace the instance; the "after" log below uses
			// whatever coletaAutomatica holds afterwards.
			ColetaAutomaticaBiz.Grava(ref coletaAutomatica);

			pontoBaseBiz.GravaPropriedadesRH(propriedadesRHUserControl.PropriedadesRHEditadas);
			pontoBaseBiz.GravaPropriedadesPonto(propriedades);

			// The "before" log is built from the three snapshots and the "after" log from the
			// edited objects, so GeraLog can compare them.
			var logInicial = new PropriedadesLog().SetPropriedadesPonto(propriedadesIniciais).SetColetaAutomaticaConfiguracao(coletaAutomaticaConfInicial).SetColetaAutomatica(coletaAutomaticaInicial);
			var logEditado = new PropriedadesLog().SetPropriedadesPonto(propriedades).SetColetaAutomaticaConfiguracao(coletaAutomaticaConfiguracao).SetColetaAutomatica(coletaAutomatica);
			GeraLog(logInicial, logEditado);

			DialogResult = DialogResult.OK;
		}

		private void GeraLog(PropriedadesLog logInicial, PropriedadesLog logEditado)
		{
			// The texts are compared as strings; any field left out of MontaTextoLog cannot
			// trigger a log entry.
			var textoInicial = logInicial.MontaTextoLog();
			var textoEditado = logEditado.MontaTextoLog();

			if (textoInicial == textoEditado)
				return;

			// Both entries are keyed by the hash code of each side's PropriedadesPonto object.
			RadarLog.AlteracaoDe(logInicial.PropriedadesHashCode(), RadarLog.TipoProcessoLog.PropriedadesPonto, textoInicial);
			RadarLog.AlteracaoPara(logEditado.PropriedadesHashCode(), RadarLog.TipoProcessoLog.PropriedadesPonto, textoEditado);
		}

		/// <summary>
		/// Fluent holder for one side of the comparison; all three setters must be called before
		/// MontaTextoLog, because both builders dereference their fields without null checks.
		/// </summary>
		private class PropriedadesLog
		{
			private Ponto.PropriedadesPonto propriedadesPonto;
			private ConfiguracoesServices coletaAutomaticaConfiguracao;
			private Ponto.ColetaAutomatica coletaAutomatica;

			public PropriedadesLog SetPropriedadesPonto(Ponto.PropriedadesPonto propriedades)
			{
				propriedadesPonto = propriedades;
				return this;
			}

			public PropriedadesLog SetColetaAutomaticaConfiguracao(ConfiguracoesServices config)
			{
				coletaAutomaticaConfiguracao = config;
				return this;
			}

			public PropriedadesLog SetColetaAutomatica(Ponto.ColetaAutomatica coletaAutomatica)
			{
				this.coletaAutomatica = coletaAutomatica;
				return this;
			}

			public string MontaTextoLog()
			{
				var log = new System.Text.StringBuilder();
				log.Append(MontaPropriedadesLog());
				log.Append(", ");
				log.Append(MontaColetaAutomaticaLog());
				return log.ToString();
			}

			private string MontaPropriedadesLog()
			{
				// Sixteen values in a fixed order. The RH settings and the history group id are
				// not included, so a change made only there writes no log entry.
				return string.Format(@"{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}",
					StringHelper.FormatTimeSpanToString(propriedadesPonto.MinIntervaloMarcacoes),
					propriedadesPonto.IdHistoricoDesconsiderar,
					propriedadesPonto.IdSituacaoTrabalhando,
					propriedadesPonto.IdSituacaoFaltasInjustificadas,
					propriedadesPonto.IdSituacaoEntradaAtrasada,
					propriedadesPonto.IdSituacaoSaidaAntecipada,
					propriedadesPonto.IdSituacaoSaidaIntermediaria,
					propriedadesPonto.IdSituacaoMarcacoesNaoIdentificadas,
					propriedadesPonto.IdSituacaoHeDiaNormalEntrada,
					propriedadesPonto.IdSituacaoHeDiaNormalAlimentacao,
					propriedadesPonto.IdSituacaoHeDiaNormalSaida,
					propriedadesPonto.IdSituacaoHeDiaCompensado,
					propriedadesPonto.IdSituacaoHeDSR,
					propriedadesPonto.IdSituacaoHeFolga,
					propriedadesPonto.IdSituacaoHeFeriado,
					propriedadesPonto.IdSituacaoHeDiaNulo);
			}

			private string MontaColetaAutomaticaLog()
			{
				// Run time, then the REP ids joined by " - ", e.g. ids 1 and 3 give "1 - 3"; an
				// empty list gives an empty second part.
				return string.Format("{0}, {1}", coletaAutomaticaConfiguracao.HoraParaExecucaoCA, string.Join(" - ", coletaAutomatica.IdsRep));
			}

			public int PropriedadesHashCode()
			{
				// Only the time-clock settings feed the hash, not the collection data.
				return propriedadesPonto.GetHashCode();
			}
		}

		#endregion

		#region Eventos de controles

		private void grupoHistoricoTextBox_RegistroChanged(object sender, EventArgs e)
		{
			OnGrupoHistoricoAlterado();
		}

		#endregion

		#region Métodos de controle

		/// <summary>
		/// Limits the discard-history box to histories of the chosen group; it runs at the end of
		/// Load and again whenever the group box changes its record.
		/// </summary>
		private void OnGrupoHistoricoAlterado()
		{
			histDesconsideraTextBox.IdGrupo = grupoHistoricoTextBox.IdHistorico;
		}

		/// <summary>
		/// Each filter limits which situation types a lookup box accepts. One filter object is
		/// shared by the late-entry, early-exit and intermediate-exit boxes, so changing it affects
		/// all three.
		/// </summary>
		private void SetFiltrosSituacao()
		{
			var tipoSituacaoNaoultilizaHorasExtras = new SituacaoFiltro();
			tipoSituacaoNaoultilizaHorasExtras.AdicionaTipoSituacao(TipoSituacao.NormalTrabalho);            

			var tipoSituacaoFaltasInjustificadas = new SituacaoFiltro();
			tipoSituacaoFaltasInjustificadas.AdicionaTipoSituacao(TipoSituacao.FaltaInjustificada);

			var tipoSituacaoEntradaAtrasadaESaidaAntecipada = new SituacaoFiltro();
			tipoSituacaoEntradaAtrasadaESaidaAntecipada.AdicionaTipoSituacao(TipoSituacao.FaltaInjustificada);
			tipoSituacaoEntradaAtrasadaESaidaAntecipada.AdicionaTipoSituacao(TipoSituacao.FaltaPeloDSR);

			var tipoSituacaoMarcacoesNaoIdentificadas = new SituacaoFiltro();
			tipoSituacaoMarcacoesNaoIdentificadas.AdicionaTipoSituacao(TipoSituacao.HoraExtraNormal);

            // A single instance is shared by all eight overtime boxes in horasExtrasUserControl.
            var tipoSituacaoHorasExtras = new SituacaoFiltro();
            tipoSituacaoHorasExtras.AdicionaTipoSituacao(TipoSituacao.HoraExtraNaoCalculadaGerandoBanco);

            sitTrabTextBox.Filtro = tipoSituacaoNaoultilizaHorasExtras;
            sitFaltaInjusTextBox.Filtro = tipoSituacaoFaltasInjustificadas;
			sitEntAtrasadaTextBox.Filtro = tipoSituacaoEntradaAtrasadaESaidaAntecipada;
			sitSaidaAntTextBox.Filtro = tipoSituacaoEntradaAtrasadaESaidaAntecipada;
			sitSaidaIntTextBox.Filtro = tipoSituacaoEntradaAtrasadaESaidaAntecipada;
			sitMarcacoesNaoIdentificadasTextBox.Filtro = tipoSituacaoMarcacoesNaoIdentificadas;
            horasExtrasUserControl.sitHeDiaNormalETextBox.Filtro = tipoSituacaoHorasExtras;
            horasExtrasUserControl.sitHeDiaNormalATextBox.Filtro = tipoSituacaoHorasExtras;
            horasExtrasUserControl.sitHeDiaNormalSTextBox.Filtro = tipoSituacaoHorasExtras;
            horasExtrasUserControl.sitHeDiaCompensadoTextBox.Filtro = tipoSituacaoHorasExtras;
            horasExtrasUserControl.sitHeDSRTextBox.Filtro = tipoSituacaoHorasExtras;
            horasExtrasUserControl.sitHeFolgaTextBox.Filtro = tipoSituacaoHorasExtras;
            horasExtrasUserControl.sitHeFeriadoTextBox.Filtro = tipoSituacaoHorasExtras;
            horasExtrasUserControl.sitHeDiaNuloTextBox.Filtro = tipoSituacaoHorasExtras;
		}
		#endregion
	}
}
