/*
 * Edits payroll calculations (Calculo) and keeps its own list of them, exposed through DataSource
 * as a synchronized wrapper. Busca fills that list from CalculoFolhaBiz and sorts it by code. The
 * list is reloaded whenever a company is initialized, or on demand by competency or by year.
 * Saving is synchronous: OnGravaRegistros writes each edited calculation to the current company or
 * to the companies in the event's Tag, logging text per company, and OnRegistrosGravados then
 * merges the saved records into the list. The static RadarInstance subscription made in the
 * constructor is removed in Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Objetos.Comparers;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Integracao.Radar;
using Radar = ELDETEC.Radar;
using Log = ELDETEC.Radar.Integracao.Radar.RadarLog;

namespace FPCalc
{
	[RegistroType(typeof(Calculo))]
	public class DefinirCalculoRegistroEditor : RadarRegistroEditor
	{
		/// <summary>
		/// Save context passed through RegistroEventArgs.Tag: the target companies plus the
		/// occurrence collection used by multi-company saves. A null or empty company array throws
		/// ArgumentNullException, and so does a null collection. EmpresaAtualOK starts as true.
		/// </summary>
		public class Tag
		{
			private AbreEmpresaResult[] empresas;
			private OcorrenciaCollection ocorrencias;
			private bool empresaAtualOK;

			public AbreEmpresaResult[] Empresas
			{
				get
				{
					return this.empresas;
				}
			}

			public OcorrenciaCollection Ocorrencias
			{
				get
				{
					return this.ocorrencias;
				}
				set
				{
					this.ocorrencias = value;
				}
			}

			public bool EmpresaAtualOK
			{
				get
				{
					return this.empresaAtualOK;
				}
				set
				{
					this.empresaAtualOK = value;
				}
			}

			public Tag(AbreEmpresaResult[] empresas, OcorrenciaCollection ocorrencias)
			{
				if (empresas == null || empresas.Length == 0)
				{
					throw new ArgumentNullException("empresas");
				}

				if ((object)ocorrencias == null) throw new ArgumentNullException("ocorrencias");

				this.ocorrencias = ocorrencias;
				this.empresas = empresas;
				this.empresaAtualOK = true;
			}
		}

		private Radar.Folha.Biz.CalculoFolhaBiz calculoBiz;


		/// <summary>
		/// Created lazily for the current company on first use. OnInicializouEmpresa only retargets
		/// an instance that already exists.
		/// </summary>
		internal Radar.Folha.Biz.CalculoFolhaBiz CalculoBiz
		{
			get
			{
				return this.calculoBiz ?? (this.calculoBiz = new ELDETEC.Radar.Folha.Biz.CalculoFolhaBiz(RadarInstance.EmpresaAtual));
			}
		}

		public DefinirCalculoRegistroEditor()
		{
			if (!this.DesignMode)
			{
				this.GravacaoAssincrona = false;
				this.GravaRegistros += new RegistroEventHandler(this.OnGravaRegistros);
				this.RegistrosGravados += new RegistroEventHandler(this.OnRegistrosGravados);
				RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
			}
		}

		/// <summary>
		/// On a company change, the list is reloaded with calculations inside the visualization
		/// period read from the blocked-movement settings. Simulated calculations are included;
		/// vacation and termination calculations are not.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (this.calculoBiz != null)
			{
				((BaseBiz)this.calculoBiz).Empresa = e.Empresa;
			}

			ArrayList lista = ArrayList.Synchronized(this.list);
			lista.Clear();

			
			var periodo = CalculoBiz.LePeriodoMovimentacaoBloqueio();
			var filtroCalculo = new CalculoFiltro()
			{
				IncluirFerias = false,
				IncluirRescisao = false,
				IncluirSimulado = true,
				CompetenciaInicial = periodo.CompetenciaInicioVisualizacao,
				CompetenciaFinal = periodo.CompetenciaTerminoVisualizacao
			};
			Busca(filtroCalculo);

		}

		/// <summary>
		/// Filters on the calculation competency (CompetenciaCalculo*), whereas
		/// OnInicializouEmpresa filters on Competencia*.
		/// </summary>
		public void MostraCompetencia(Competencia competencia)
		{
			var filtroCalculo = new CalculoFiltro()
			{
				IncluirFerias = false,
				IncluirRescisao = false,
				IncluirSimulado = true,
				CompetenciaCalculoInicial = competencia,
				CompetenciaCalculoFinal = competencia
			};
			Busca(filtroCalculo);
		}

		/// <summary>
		/// Replaces the whole list content with the results, which are ordered by
		/// CalculoCodigoComparer first. Writes through the wrapper land in the shared list.
		/// </summary>
		public void Busca(CalculoFiltro filtro)
		{
			var lista = ArrayList.Synchronized(this.list);
			lista.Clear();
			var arrCalculos = this.CalculoBiz.Busca(filtro);
			Array.Sort(arrCalculos, new Radar.Objetos.Comparers.CalculoCodigoComparer());
			lista.AddRange(arrCalculos);
		}

		/// <summary>
		/// Starts from competencies 1 to 13 of the year. Each bound is narrowed to the
		/// visualization period when that period starts or ends in the same year. For example, if
		/// InicioVisualizacao is in month 4 of that year, the lower bound moves from 1 to month 4;
		/// a period lying in other years leaves 1..13 unchanged.
		/// </summary>
		public void MostraAno(UInt16 ano)
		{
			var periodoMovimentacao = CalculoBiz.LePeriodoMovimentacaoBloqueio();
			

			var filtro = new CalculoFiltro()
			{
				CompetenciaCalculoInicial = new Competencia(1, ano),
				CompetenciaCalculoFinal = new Competencia(13, ano),
				IncluirFerias = false,
				IncluirRescisao = false,
				IncluirSimulado = true
			};

			if (periodoMovimentacao.InicioVisualizacao.Ano == ano)
			{
				if (periodoMovimentacao.InicioVisualizacao > filtro.CompetenciaCalculoInicial.ParaMesAno())
				{
					filtro.CompetenciaCalculoInicial = new Competencia(periodoMovimentacao.InicioVisualizacao);
				}
			}

			// The year test and the bound applied below both read TerminoVisualizacao.
			if (periodoMovimentacao.TerminoVisualizacao.Ano == ano)
			{
				if (periodoMovimentacao.TerminoVisualizacao < filtro.CompetenciaCalculoFinal.ParaMesAno())
				{
					filtro.CompetenciaCalculoFinal = new Competencia(periodoMovimentacao.TerminoVisualizacao);
				}
			}

			Busca(filtro);

		}

		/// <summary>
		/// Backing store for the grid. Every access goes through ArrayList.Synchronized wrappers
		/// around this one instance, so a change made through any wrapper is seen by all of them.
		/// </summary>
		private ArrayList list = new ArrayList();
		public override object DataSource
		{
			get
			{
				return ArrayList.Synchronized(this.list);
			}
		}

		/// <summary>
		/// Dates use the short date format "d". The complementary reason is appended only for
		/// CalculoComplementar sheets.
		/// </summary>
		public string MontaTextLog(Calculo registro)
		{
			string str1 = registro.Codigo + " - Competência: " + registro.Competencia + " - Tipo Folha:  " + registro.TipoFolha.ToString() + " - Referência : " + registro.CompetenciaCalculo + " - Período Folha: " + registro.InicioFolha.ToString("d") + " até " + registro.FinalFolha.ToString("d") + " - Período Ponto: " + registro.InicioPonto.ToString("d") + " até " + registro.FinalPonto.ToString("d") + " - Data Pagamento: " + registro.Pagamento.ToString("d");
			if (registro.TipoFolha == TipoFolha.CalculoComplementar)
			{
				str1 = str1 + " - Tipo Motivo Complementar: " + registro.TipoMotivoComplementar.ToString();
			}

			return str1;
		}

		/// <summary>
		/// editados and iniciais are read in pairs by index. When the Tag names only the current
		/// company, the plain Grava is used; otherwise the multi-company overload also fills the
		/// Tag's occurrences. One log entry per company in the Tag is keyed by the saved
		/// calculation's hash code: an inclusion, or a from/to pair for an alteration.
		/// </summary>
		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			Object[] editados = e.Registros.GetEditados();
			Object[] iniciais = e.Registros.GetIniciais();

			AbreEmpresaResult[] empresas = ((DefinirCalculoRegistroEditor.Tag)e.Tag).Empresas;
			for (int i = 0; i < editados.Length; i++)
			{
				Calculo calculo = (Calculo)editados[i];
				Calculo calculoInicial = (Calculo)iniciais[i];
				if (empresas.Length == 1 && empresas[0].Empresa == RadarInstance.EmpresaAtual.Empresa)
				{
					this.CalculoBiz.Grava(ref calculo);
				}
				else
				{
					var ocorrencias = ((DefinirCalculoRegistroEditor.Tag)e.Tag).Ocorrencias;
					this.CalculoBiz.Grava(ref calculo, empresas, ref ocorrencias);
				}
				foreach (var empresa in empresas)
				{
					if (this.EmInclusao)
					{
						base.LogInclusao(calculo.GetHashCode(), empresa, Log.TipoProcessoLog.Calculo, MontaTextLog(calculo));
					}
					else
					{
						base.AlteracaoDe(calculo.GetHashCode(), empresa, Log.TipoProcessoLog.Calculo, MontaTextLog(calculoInicial));
						base.AlteracaoPara(calculo.GetHashCode(), empresa, Log.TipoProcessoLog.Calculo, MontaTextLog(calculo));
					}
				}
			}
		}

		/// <summary>
		/// Leaves the list unchanged when the Tag's companies do not contain the current company,
		/// or when any occurrence's Message equals the current company's Empresa value. Otherwise a
		/// record whose initial Id is 0 counts as an inclusion and is appended; any other record
		/// counts as an alteration and replaces its initial object, if that object is found. Both
		/// paths pass the calculation competency's dates to the form's process.
		/// </summary>
		private void OnRegistrosGravados(Object sender, RegistroEventArgs e)
		{
			if (e.Tag is DefinirCalculoRegistroEditor.Tag)
			{
				if (Array.IndexOf(((DefinirCalculoRegistroEditor.Tag)e.Tag).Empresas, RadarInstance.EmpresaAtual) == -1)
				{
					return;
				}

				if (((DefinirCalculoRegistroEditor.Tag)e.Tag).Ocorrencias.Count > 0)
				{
					foreach (var ocorrencia in ((DefinirCalculoRegistroEditor.Tag)e.Tag).Ocorrencias)
					{
						if (ocorrencia.Message == RadarInstance.EmpresaAtual.Empresa)
						{
							return;
						}
					}
				}
			}

			var lista = ArrayList.Synchronized(this.list);
			foreach (Registro registro in e.Registros)
			{
				if (((Calculo)registro.Inicial).Id == 0)
				{
					var calc = (registro.Editado as Calculo);
					base.RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(calc.CompetenciaCalculo.DataInicial);
					base.RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(calc.CompetenciaCalculo.DataFinal);
					base.RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
					lista.Add(registro.Editado);
				}
				else
				{
					var calc = (registro.Inicial as Calculo);
					base.RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(calc.CompetenciaCalculo.DataInicial);
					base.RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(calc.CompetenciaCalculo.DataFinal);
					base.RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();
					int indice = lista.IndexOf(registro.Inicial);
					if (indice != -1)
					{
						lista[indice] = registro.Editado;
					}
				}
				// The list is re-sorted after each record, so new entries take their comparer
				// position instead of staying at the end.
				lista.Sort(new CalculoComparer(false));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Unsubscribing from the static event stops RadarInstance from keeping this editor
				// alive or calling it after disposal.
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(this.OnInicializouEmpresa);
			}
			base.Dispose(disposing);
		}
	}
}
