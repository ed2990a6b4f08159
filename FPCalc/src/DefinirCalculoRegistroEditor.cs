/*
 * Edits `Calculo` records through a registro editor whose data source is a synchronized
 * `ArrayList`. That list is reloaded when a company is initialized or a competência or year is
 * requested. Saving writes each edited record to one or several companies and logs it per company,
 * then replaces the event's records with the saved versions. After saving, new records are
 * appended to the list and changed ones are swapped in, then the list is re-sorted. The `Tag`
 * object carries target companies and occurrences from the caller into both save handlers.
 * Handlers are attached only outside design mode and detached in `Dispose`.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPCalc
{
	[RegistroType(typeof(Calculo))]
	public class DefinirCalculoRegistroEditor : RadarRegistroEditor
	{
        #region Tag
        /// <summary>
        /// Carries the save targets and occurrence collection. An empty company array throws
        /// `ArgumentNullException` just like a null one. `EmpresaAtualOK` starts as true.
        /// </summary>
        public class Tag
        {
            private AbreEmpresaResult[] empresas;
            private OcorrenciaCollection ocorrencias;
            private bool empresaAtualOK;

            public AbreEmpresaResult[] Empresas
            {
                get { return empresas; }
            }

            public OcorrenciaCollection Ocorrencias
            {
                get { return ocorrencias; }
                set { ocorrencias = value; }
            }

            public bool EmpresaAtualOK
            {
                get { return empresaAtualOK; }
                set { empresaAtualOK = value; }
            }

            public Tag(AbreEmpresaResult[] empresas, OcorrenciaCollection ocorrencias)
            {
                if(empresas == null || empresas.Length <= 0) throw new ArgumentNullException("empresas");
                if(ocorrencias == null) throw new ArgumentNullException("ocorrencias");

                this.ocorrencias = ocorrencias;
                this.empresas = empresas;

                empresaAtualOK = true;
            }
        }
		#endregion Tag

        #region Calculo

        private CalculoFolhaBiz calculoBiz;
        internal CalculoFolhaBiz CalculoBiz
		{
			get
			{
				// Created lazily. When a company is initialized, `OnInicializouEmpresa` retargets
				// this same instance instead of creating a new one.
				return calculoBiz = calculoBiz ?? new CalculoFolhaBiz(RadarInstance.EmpresaAtual);
			}
		}

		#endregion Calculo

		#region Lista

			/// <summary>
			/// Shared by `DataSource`, the search methods and the save handlers, always through the
			/// `GetSynchronizedList` wrapper.
			/// </summary>
			private ArrayList list = new ArrayList();

		#endregion Lista

        #region Construtor e Destrutor

		public DefinirCalculoRegistroEditor()
		{
			if(!DesignMode)
			{
				GravacaoAssincrona = false;
				GravaRegistros += OnGravaRegistros;
                RegistrosGravados += OnRegistrosGravados;
                RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
			}
		}

        #endregion Construtor e Destrutor

        #region Radar

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // The biz object is retargeted before the list is reloaded, so the blocking period and
            // the search below use the new company.
            if (calculoBiz != null)
                calculoBiz.Empresa = e.Empresa;
            CollectionHelper.GetSynchronizedList(list).Clear();
            PeriodoMovimentacaoBloqueio periodoMovimentacao = CalculoBiz.LePeriodoMovimentacaoBloqueio();
            // The filter uses the viewing window of the blocking period. Vacation and termination
            // calculations are excluded, and simulated ones are included.
            CalculoFiltro filtro = new CalculoFiltro()
            {
                IncluirFerias = false,
                IncluirRescisao = false,
                IncluirSimulado = true,
                CompetenciaInicial = periodoMovimentacao.CompetenciaInicioVisualizacao,
                CompetenciaFinal = periodoMovimentacao.CompetenciaTerminoVisualizacao
            };
            Busca(filtro);
        }

        public void MostraCompetencia(Competencia competencia)
        {
            CalculoFiltro filtro = new CalculoFiltro()
            {
                IncluirFerias = false,
                IncluirRescisao = false,
                IncluirSimulado = true,
                CompetenciaCalculoInicial = competencia,
                CompetenciaCalculoFinal = competencia
            };
            Busca(filtro);
        }

        /// <summary>
        /// Clears the list and then fills it with the search result sorted by
        /// `CalculoCodigoComparer`. Note that the post-save handler re-sorts with
        /// `CalculoComparer(false)` instead.
        /// </summary>
        public void Busca(CalculoFiltro filtro)
        {
            ArrayList list1 = CollectionHelper.GetSynchronizedList(list);
            list1.Clear();
            Calculo[] data = CalculoBiz.Busca(filtro);
            Array.Sort(data, new ELDETEC.Radar.Objetos.Comparers.CalculoCodigoComparer());
            list1.AddRange(data);
        }

        public void MostraAno(ushort ano)
        {
            PeriodoMovimentacaoBloqueio periodoMovimentacao = CalculoBiz.LePeriodoMovimentacaoBloqueio();
            CalculoFiltro filtro = new CalculoFiltro()
            {
                CompetenciaCalculoInicial = new Competencia(1, ano),
                CompetenciaCalculoFinal = new Competencia(13, ano),
                IncluirFerias = false,
                IncluirRescisao = false,
                IncluirSimulado = true
            };
            // Narrows the year to the viewing window, but only at its edges.
            if (periodoMovimentacao.InicioVisualizacao.Year == ano)
            {
                // For example, a viewing window that starts in month 4 of `ano` moves the initial
                // competência to that month. A window starting in another year leaves the range
                // starting at month 1.
                if (periodoMovimentacao.InicioVisualizacao > filtro.CompetenciaCalculoInicial.ParaMesAno())
                    filtro.CompetenciaCalculoInicial = new Competencia(periodoMovimentacao.InicioVisualizacao);
            }

            if (periodoMovimentacao.TerminoVisualizacao.Year == ano)
            {
                // Likewise, a window ending earlier in `ano` replaces the final competência of 13.
                if (periodoMovimentacao.TerminoVisualizacao < filtro.CompetenciaCalculoFinal.ParaMesAno())
                    filtro.CompetenciaCalculoFinal = new Competencia(periodoMovimentacao.TerminoVisualizacao);
            }

            Busca(filtro);
        }

        public override object DataSource
		{
			get { return WK.CollectionHelper.GetSynchronizedList(list); }
		}
        /// <summary>
        /// Dates use the short "d" format. The complementary reason is appended only for
        /// `Complementar` sheets. Branches are logged by code through `GetCodigosFiliaisLog`.
        /// </summary>
        public string MontaTextLog(Calculo registro)
        {
            string result = registro.Codigo + " - Competência: " + registro.Competencia + " - Tipo Folha:  " + registro.TipoFolha.ToString() + " - Referência : " + registro.CompetenciaCalculo +
                " - Período Folha: " + registro.InicioFolha.ToString("d") + " até " + registro.FinalFolha.ToString("d") + " - Período Ponto: " + registro.InicioPonto.ToString("d") + " até "
                + registro.FinalPonto.ToString("d") + " - Data Pagamento: " + registro.Pagamento.ToString("d") + " - Filiais: " +GetCodigosFiliaisLog(registro.Filiais);
            if (registro.TipoFolha == TipoFolha.Complementar)
                result += " - Tipo Motivo Complementar: " + registro.TipoMotivoComplementar.ToString();
            return result;
        }
	
		#endregion Radar

        #region CRUD
        /// <summary>
        /// Edited and initial records are paired by index. `e.Tag` must be a `Tag`, or the cast
        /// throws. A single target equal to the current company uses the plain save; any other
        /// target set uses the multi-company save, which collects occurrences.
        /// </summary>
        private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
            RegistroCollection registros = new RegistroCollection();
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();
            AbreEmpresaResult[] empresas = ((Tag)e.Tag).Empresas;
            for (int i = 0; i < editados.Length; i++)
            {
                Calculo registroEditado = (Calculo)editados[i];
                Calculo registroInicial = (Calculo)iniciais[i];

                if (empresas.Length == 1 && empresas[0].Empresa == RadarInstance.EmpresaAtual.Empresa) {
                    CalculoBiz.Grava(ref registroEditado);
                } else {
                    OcorrenciaCollection ocorrencias = ((Tag)e.Tag).Ocorrencias;
                    CalculoBiz.Grava(ref registroEditado, empresas, ref ocorrencias);
                }
                // The registro pairs the original initial record with the record as returned by
                // `Grava`, so the after-save handler sees the saved version.
                registros.Add(new Registro(iniciais[i], registroEditado));

                // log
                foreach (AbreEmpresaResult empresa in empresas)
                {
                    // One log entry is written per target company. Inclusion logs the new text,
                    // while alteration logs both the before and after text.
                    if (EmInclusao)
                        LogInclusao(registroEditado.GetHashCode(), empresa, TipoProcessoLog.Calculo, MontaTextLog(registroEditado));
                    else
                        AlteracaoDePara(registroEditado.GetHashCode(), empresa, TipoProcessoLog.Calculo, MontaTextLog(registroInicial), MontaTextLog(registroEditado));
                }
            }
            // Replacing the event's records hands the saved versions on to `OnRegistrosGravados`.
            e.Registros.Clear();
            e.Registros.AddRange(registros);
		}

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            // When a `Tag` is present, the list is left untouched if the current company was not a
            // target. It is also left untouched if an occurrence's message equals the current
            // company's `Empresa` value.
            if (e.Tag is Tag)
            {
                if (Array.IndexOf<AbreEmpresaResult>(((Tag)e.Tag).Empresas, RadarInstance.EmpresaAtual) == -1)
                    return;
                if (((Tag)e.Tag).Ocorrencias.Count > 0)
                {
                    foreach (Exception ex in ((Tag)e.Tag).Ocorrencias)
                    {
                        if (ex.Message == RadarInstance.EmpresaAtual.Empresa)
                            return;
                    }
                }
            }
            ArrayList list1 = WK.CollectionHelper.GetSynchronizedList(list);
            foreach (Registro r in e.Registros)
            {
                // An initial Id of 0 marks an insertion, so the edited record is appended.
                // Otherwise the initial object is located and replaced, and nothing happens if it
                // is no longer in the list.
                if (((Calculo)r.Inicial).Id == 0)
                {
                    Calculo calculo = r.Editado as Calculo;
                    base.RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(calculo.CompetenciaCalculo.DataInicial);
                    base.RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(calculo.CompetenciaCalculo.DataFinal);
                    base.RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
                    list1.Add(r.Editado);
                }
                else
                {
                    Calculo calculo = r.Inicial as Calculo;
                    base.RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(calculo.CompetenciaCalculo.DataInicial);
                    base.RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(calculo.CompetenciaCalculo.DataFinal);
                    base.RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();
                    int index = list1.IndexOf(r.Inicial);
                    if (index != -1)
                        list1[index] = r.Editado;
                }
                // Sorting happens inside the loop, so the list is re-sorted after each registro.
                list1.Sort(new ELDETEC.Radar.Objetos.Comparers.CalculoComparer(false));
            }
        }

		#endregion CRUD

        #region Destrutor
        protected override void Dispose(bool disposing)
        {
            if (disposing)
			{
                // `RadarInstance` outlives the editor, so detaching this handler stops company
                // changes from reaching a disposed editor.
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
				GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
                RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
				calculoBiz?.Dispose();
				list = null;
			}
			base.Dispose (disposing);
        }
        #endregion

        #region Logs
        /// <summary>
        /// Ids whose branch cannot be read are skipped. For example, ids resolving to codes 1 and 3
        /// give "1, 3", and an empty id list gives an empty string.
        /// </summary>
        private string GetCodigosFiliaisLog(System.Collections.Generic.List<ushort> idsFiliais)
        {
            System.Collections.Generic.List<ushort> codigosFiliais = new System.Collections.Generic.List<ushort>();
            foreach (ushort id in idsFiliais)
            {
                Filial filial = CalculoBiz.FilialBiz.Le(id);
                if (filial != null)
                    codigosFiliais.Add(filial.Codigo);
            }
            return string.Join(", ", codigosFiliais);
        }

        #endregion
    }
}
