using System;
using System.Collections;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Helpers;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using TipoProcessoLog = ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog;

namespace FPResc
{
	/// <summary>
	/// The editor of the terminations: the list shown (the terminations of the visible period), the
	/// business objects of the open company that the screens' rules read, and the log.
	/// </summary>
	public abstract class RescisaoRegistroEditor : RadarRegistroEditor
	{
		protected ArrayList list = new ArrayList();

		private RescisaoBiz rescisaoBiz;
		private CalculoBiz calculoBiz;
		private FinanceiroBiz financeiroBiz;
		private FuncionarioBiz funcionarioBiz;
		private AvisoPrevioBiz avisoPrevioBiz;
		private FeriadoBiz feriadoBiz;
		private SindicatoBiz sindicatoBiz;
		private EstabilidadeFolhaBiz estabilidadeBiz;
		private BEMBiz bemBiz;
		private ASOBiz asoBiz;
		private RegistroeSocialBiz registroeSocialBiz;
		private MotivoRescisaoBiz motivoRescisaoBiz;
		private FuncionarioFolhaHelper funcionarioHelper;

		protected RescisaoRegistroEditor()
		{
		}

		private MesAno inicioVisualizacao, terminoVisualizacao;

		/// <summary>The first month of the list: unless set, the first of the company's visible period.</summary>
		public MesAno InicioVisualizacao
		{
			get { return inicioVisualizacao ?? PeriodoVisualizacao(true); }
			set { inicioVisualizacao = value; }
		}

		/// <summary>The last month of the list: unless set, the last of the company's visible period.</summary>
		public MesAno TerminoVisualizacao
		{
			get { return terminoVisualizacao ?? PeriodoVisualizacao(false); }
			set { terminoVisualizacao = value; }
		}

		public override object DataSource
		{
			get { return CollectionHelper.GetSynchronizedList(list); }
		}

		/// <summary>The list shown takes the records given (the filtered ones).</summary>
		public void SetDataSource(ArrayList lista)
		{
			ArrayList sincronizada = CollectionHelper.GetSynchronizedList(list);
			sincronizada.Clear();
			sincronizada.AddRange(lista.ToArray());
		}

		/// <summary>Lists the terminations of the employees given (all when none) dismissed in the dates.</summary>
		public abstract void MostraRescisoesData(uint[] idsEmpregados, DateTime dataInicial, DateTime dataFinal, bool ordenarPelaDemissao);

		#region Biz

		internal RescisaoBiz RescisaoBiz
		{
			get { return rescisaoBiz ?? (rescisaoBiz = new RescisaoBiz(RadarInstance.EmpresaAtual)); }
		}

		internal CalculoBiz CalculoBiz
		{
			get { return calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual)); }
		}

		internal FinanceiroBiz FinanceiroBiz
		{
			get { return financeiroBiz ?? (financeiroBiz = new FinanceiroBiz(RadarInstance.EmpresaAtual)); }
		}

		internal FuncionarioBiz FuncionarioBiz
		{
			get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
		}

		internal AvisoPrevioBiz AvisoPrevioBiz
		{
			get { return avisoPrevioBiz ?? (avisoPrevioBiz = new AvisoPrevioBiz(RadarInstance.EmpresaAtual)); }
		}

		internal FeriadoBiz FeriadoBiz
		{
			get { return feriadoBiz ?? (feriadoBiz = new FeriadoBiz(RadarInstance.EmpresaAtual)); }
		}

		internal SindicatoBiz SindicatoBiz
		{
			get { return sindicatoBiz ?? (sindicatoBiz = new SindicatoBiz(RadarInstance.EmpresaAtual)); }
		}

		internal EstabilidadeFolhaBiz EstabilidadeBiz
		{
			get { return estabilidadeBiz ?? (estabilidadeBiz = new EstabilidadeFolhaBiz(RadarInstance.EmpresaAtual)); }
		}

		internal BEMBiz BEMBiz
		{
			get { return bemBiz ?? (bemBiz = new BEMBiz(RadarInstance.EmpresaAtual)); }
		}

		internal ASOBiz ASOBiz
		{
			get { return asoBiz ?? (asoBiz = new ASOBiz(RadarInstance.EmpresaAtual)); }
		}

		internal RegistroeSocialBiz RegistroeSocialBiz
		{
			get { return registroeSocialBiz ?? (registroeSocialBiz = new RegistroeSocialBiz(RadarInstance.EmpresaAtual)); }
		}

		internal MotivoRescisaoBiz MotivoRescisaoBiz
		{
			get { return motivoRescisaoBiz ?? (motivoRescisaoBiz = new MotivoRescisaoBiz()); }
		}

		internal FuncionarioFolhaHelper FuncionarioHelper
		{
			get { return funcionarioHelper ?? (funcionarioHelper = new FuncionarioFolhaHelper(RadarInstance.EmpresaAtual)); }
		}

		#endregion

		/// <summary>
		/// The notice days of the union's clause of the kind at the dismissal month: 30 when the
		/// union or its convention has none.
		/// </summary>
		internal ushort GetQuantidadeDiasAvisoPrevioClausulaSindical(Funcionario funcionario, TipoAvisoPrevioClausula tipo, DateTime dataDemissao)
		{
			SindicatoEmpregados sindicato = SindicatoBiz.Le(funcionario.IdSindicato) as SindicatoEmpregados;
			DateTime inicio = new DateTime(dataDemissao.Year, dataDemissao.Month, 1), fim = inicio.AddMonths(1).AddDays(-1);
			ConvencaoColetiva convencao = sindicato == null ? null : sindicato.GetConvencaoColetiva(fim);
			ClausulaAvisoPrevio[] clausulas = convencao == null ? null : convencao.GetClausulasAvisoPrevio(RadarInstance.EmpresaAtual, funcionario, tipo, inicio, fim);
			return clausulas != null && clausulas.Length > 0 ? clausulas[0].QuantidadeDiasAvisoPrevio : (ushort)30;
		}

		protected void LogInclusao(Rescisao rescisao, Funcionario funcionario)
		{
			LogInclusao(rescisao.GetHashCode(), TipoProcessoLog.Rescisao, String.Format("{0} - {1}: {2}", funcionario.Codigo, funcionario.Nome, LogFPBiz.CriaMensagem(rescisao, "", Modulo.Folha)));
		}

		protected void LogExclusao(Rescisao rescisao, Funcionario funcionario)
		{
			LogExclusao(rescisao.GetHashCode(), TipoProcessoLog.Rescisao, String.Format("{0} - {1}: {2}", funcionario?.Codigo, funcionario?.Nome, LogFPBiz.CriaMensagem(rescisao, "", Modulo.Folha)));
		}

		/// <summary>A month of the open company's visible period (an open period: 1900 to 2099).</summary>
		private MesAno PeriodoVisualizacao(bool inicio)
		{
			PeriodoMovimentacaoBloqueio periodo = RadarInstance.TemEmpresaAberta ? RescisaoBiz.LePeriodoMovimentacaoBloqueio() : new PeriodoMovimentacaoBloqueio();
			if (inicio)
				return new MesAno(periodo.InicioVisualizacao == DateTime.MinValue ? new DateTime(1900, 1, 1) : periodo.InicioVisualizacao);
			return new MesAno(periodo.TerminoVisualizacao == DateTime.MaxValue ? new DateTime(2099, 12, 1) : periodo.TerminoVisualizacao);
		}

		/// <summary>The business objects start over on the company opened; the list is read again.</summary>
		protected void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			rescisaoBiz = null; calculoBiz = null; financeiroBiz = null; funcionarioBiz = null; avisoPrevioBiz = null;
			feriadoBiz = null; sindicatoBiz = null; estabilidadeBiz = null; bemBiz = null; asoBiz = null;
			registroeSocialBiz = null; funcionarioHelper = null;
			inicioVisualizacao = terminoVisualizacao = null;
			MostraRescisoesData(null, InicioVisualizacao.DataInicial, TerminoVisualizacao.DataFinal, false);
		}

	}
}
