using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Configurations;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Objetos.Comparers;
using ELDETEC.Radar.Windows;
using WK.Remoting;
using WK.Windows.Forms;

namespace FPCalc
{
	[RegistroType(typeof(Calculo))]
	public partial class EfetuarCalculoRegistroEditor : RadarRegistroEditor
	{
		private const uint ProcessoImportacaoCalculo = 1001;
		private const uint ProcessoImportacaoCalculoVarios = 1005;
		private const int TipoProcessoLogCalculo = 201;

		FolhaFuncionarioBiz folhaFuncionarioBiz;
		FuncionarioBiz funcionarioBiz;
		CalculoFolhaBiz calculoBiz;
		ProvisaoBiz provisaoBiz;
		FilialFolhaBiz filialFolhaBiz;
		FilialBiz filialBiz;
		FinanceiroBiz financeiroBiz;
		ArrayList list = new ArrayList();

		public EfetuarCalculoRegistroEditor()
		{
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializouEmpresa);
			this.GravaRegistros += new RegistroEventHandler(this.OnGravaRegistros);
			this.RegistrosGravados += new RegistroEventHandler(this.OnRegistrosGravados);
			this.RegistrosExcluidos += new RegistroEventHandler(this.OnRegistrosExcluidos);
			if (RadarInstance.TemEmpresaAberta)
			{
				Busca();
			}
		}

		public FolhaFuncionarioBiz FolhaFuncionarioBiz
		{
			get { return folhaFuncionarioBiz ?? (folhaFuncionarioBiz = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual)); }
		}
		public CalculoFolhaBiz CalculoBiz
		{
			get { return calculoBiz ?? (calculoBiz = new CalculoFolhaBiz(RadarInstance.EmpresaAtual)); }
		}
		public ProvisaoBiz ProvisaoBiz
		{
			get { return provisaoBiz ?? (provisaoBiz = new ProvisaoBiz(RadarInstance.EmpresaAtual)); }
		}
		public FuncionarioBiz FuncionarioBiz
		{
			get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
		}
		public FilialFolhaBiz FilialFolhaBiz
		{
			get { return filialFolhaBiz ?? (filialFolhaBiz = new FilialFolhaBiz(RadarInstance.EmpresaAtual)); }
		}
		public FilialBiz FilialBiz
		{
			get { return filialBiz ?? (filialBiz = new FilialBiz(RadarInstance.EmpresaAtual)); }
		}
		public FinanceiroBiz FinanceiroBiz
		{
			get { return financeiroBiz ?? (financeiroBiz = new FinanceiroBiz(RadarInstance.EmpresaAtual)); }
		}

		public override object DataSource
		{
			get { return ArrayList.Synchronized(list); }
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (this.calculoBiz != null)
			{
				this.calculoBiz.Empresa = e.Empresa;
			}
			if (this.folhaFuncionarioBiz != null)
			{
				this.folhaFuncionarioBiz.Empresa = e.Empresa;
			}
			if (this.funcionarioBiz != null)
			{
				this.funcionarioBiz.Empresa = e.Empresa;
			}
			if (this.provisaoBiz != null)
			{
				this.provisaoBiz.Empresa = e.Empresa;
			}
			if (this.filialFolhaBiz != null)
			{
				this.filialFolhaBiz.Empresa = e.Empresa;
			}
			if (this.filialBiz != null)
			{
				this.filialBiz.Empresa = e.Empresa;
			}
			if (this.financeiroBiz != null)
			{
				this.financeiroBiz.Empresa = e.Empresa;
			}
			Busca();
		}

		internal void Busca()
		{
			ArrayList lista = ArrayList.Synchronized(list);
			lista.Clear();

			CalculoFiltro filtro = new CalculoFiltro();
			PeriodoMovimentacaoBloqueio intervaloPermitido = CalculoBiz.LePeriodoMovimentacaoBloqueio();
			filtro.IncluirFerias = false;
			filtro.IncluirRescisao = false;
			filtro.IncluirSimulado = true;
			filtro.CompetenciaInicial = intervaloPermitido.CompetenciaInicioVisualizacao;
			filtro.CompetenciaFinal = intervaloPermitido.CompetenciaTerminoVisualizacao;
			Calculo[] calculos = CalculoBiz.Busca(filtro);
			Array.Sort(calculos, new CalculoCodigoComparer());

			lista.AddRange(calculos);
		}

		void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection newRegs = new RegistroCollection();
			object[] finais = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			// Every tag this handler receives is assumed to derive from CalculoTag; the cast
			// throws for any other tag, before any record is processed.
			RemoteEventHandler remoteHandler = ((CalculoTag)e.Tag).RemoteEventHandler;
			for (int i = 0; i < finais.Length; i++)
			{
				// Edited and initial records are paired by index, so both arrays must have the
				// same length and order.
				Calculo final = finais[i] as Calculo;
				Calculo inicial = iniciais[i] as Calculo;
				// Vacation and termination payrolls are reported to the auto-download under a
				// different import process than the other payroll types.
				uint tipoProcessoImportacao =
					final.TipoFolha == TipoFolha.Ferias || final.TipoFolha == TipoFolha.Rescisao
					? ProcessoImportacaoCalculoVarios
					: ProcessoImportacaoCalculo;
				GeradorCalculo gerador = new GeradorCalculo();

				// Each calculation gets its own listener so progress from the generator reaches
				// the caller's remote handler.
				RemoteEventListener listener = new RemoteEventListener();
				listener.RemoteEvent += remoteHandler;

				ParametrosCalculo pars = new ParametrosCalculo(final, null, listener.GetLocalRemoteEventHandler());
				try
				{
					if (e.Tag is CalculoEmpresaUnicaTag)
					{
						CalculoEmpresaUnicaTag tag = (CalculoEmpresaUnicaTag)e.Tag;
						pars.ManterValoresAlterados = tag.ManterValoresAlterados;
						// The flag is set when any employee of the initial calculation is missing
						// from the edited one. Employees that were only added do not set it.
						pars.CalculoAnteriorTemValoresAlterados = !ContemMesmosValores(inicial.GetFuncionarios(), final.GetFuncionarios());
						pars.Calculo.Simulado = tag.Simulado;
						ResultadoCalculo resultado = gerador.FazCalculo(RadarInstance.EmpresaAtual, pars);
						if (resultado != null && !resultado.OcorreuErro && resultado.FolhasFuncionario != null &&
							 resultado.FolhasFuncionario.Count > 0)
						{
							ELDETEC.Radar.Folha.Objetos.FolhaFuncionarioCollection folhas = resultado.FolhasFuncionario;
							ELDETEC.Radar.Folha.Objetos.FolhaFuncionarioCollection foliasCentroCusto = resultado.FolhasFuncionarioCentroCusto;

							List<uint> funcionariosRemover = new List<uint>(tag.IdsFuncionariosRemover.Length);
							uint[] funcionarios = final.GetFuncionarios();
							// Employees that have no payslip in the result are dropped from the
							// calculation and queued for removal. The count check skips the scan
							// when every employee got a payslip.
							if (folhas.Count < funcionarios.Length)
							{
								foreach (uint id in funcionarios)
								{
									if (!folhas.ExisteFolhaFuncionario(id))
									{
										folhas.RemoveFolhaFuncionario(id);
										final.RemoveFuncionario(id);

										if (!funcionariosRemover.Contains(id))
											funcionariosRemover.Add(id);
									}
								}
							}

							// The caller's removal list is merged in without duplicates. For
							// example, {3} found here plus {3, 7} from the tag gives {3, 7}.
							foreach (uint id in tag.IdsFuncionariosRemover)
								if (!funcionariosRemover.Contains(id))
									funcionariosRemover.Add(id);

							// The initial employees are added back before saving, so the stored
							// calculation still lists them.
							final.AdicionaFuncionario(inicial.GetFuncionarios());
							// When cost-centre apportionment is turned off, the cost-centre data
							// for the calculation is deleted before the payslips are saved.
							if (!FolhaFuncionarioBiz.LePropriedadesFolha().EfetuarRateioCentroCusto)
							{
								FolhaFuncionarioBiz.ExcluiCentroCusto(final);
							}
							FolhaFuncionarioBiz.Grava(ref final, ref folhas, ref foliasCentroCusto, funcionariosRemover.ToArray());
						}
						// The result is kept on the tag even when it is null or reports an error,
						// so the caller can read it after saving.
						tag.Resultado = resultado;

						base.LogInclusao(pars.Calculo.GetHashCode(),
							 (RadarLog.TipoProcessoLog)TipoProcessoLogCalculo,
							"Efetuado " + GetMensagemLog(pars.Calculo));
						// Only single-company records are collected here. After the loop, the
						// event's records are replaced with these, so a multi-company run leaves
						// the collection empty.
						newRegs.Add(new Registro(iniciais[i], final));

						RadarInstance.GeAutoBaixar(tipoProcessoImportacao);
					}
					else if (e.Tag is CalculoMultiEmpresasTag)
					{
						CalculoMultiEmpresasTag tag = (CalculoMultiEmpresasTag)e.Tag;
						pars.Calculo.Simulado = tag.Simulado;
						ResultadoCalculo[] resultado = gerador.FazCalculoColetivo(tag.Empresas, pars, true, tag.ManterValoresAlterados);
						tag.Resultados = resultado;

						// One log entry is written per selected company, all under the same
						// calculation hash.
						foreach (AbreEmpresaResult empresaLogin in tag.Empresas)
							base.LogInclusao(pars.Calculo.GetHashCode(), empresaLogin,
								(RadarLog.TipoProcessoLog)TipoProcessoLogCalculo,
								"Multiempresa: Efetuou cálculo " + EnumHelper.GetDescricao(pars.Calculo.TipoFolha) +
								" da competência " + pars.Calculo.Competencia);

						RadarInstance.GeAutoBaixar(tag.Empresas, tipoProcessoImportacao);
					}
				}
				finally
				{
					// When remote import is enabled and the run was not aborted by the user, an
					// abort is broadcast once the run ends, whether it succeeded or threw. This
					// signals the remote side that progress is over.
					if (WKAppSettings.ExecutarImportacaoRemota && !pars.ProgressEventArgs.Abortado)
					{
						RemoteEventBroadcaster broadcaster = new RemoteEventBroadcaster();
						broadcaster.RemoteEvent += remoteHandler;
						pars.ProgressEventArgs.PodeAbortar = true;
						pars.ProgressEventArgs.Aborta();
						broadcaster.SafeInvokeRemoteEvent(pars.ProgressEventArgs);
					}
				}
			}

			e.Registros.Clear();
			e.Registros.AddRange(newRegs);
		}

		/// <summary>
		/// Checks only that every old id appears in the new array. Extra ids in the new array are
		/// ignored, and an empty old array always returns true.
		/// </summary>
		private bool ContemMesmosValores(uint[] antigo, uint[] novo)
		{
			foreach (uint a in antigo)
			{
				if (!novo.Contains(a))
				{
					return false;
				}
			}
			return true;
		}

		void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			if (e.Registros.Count > 0)
			{
				// The process date range is taken from the first record only.
				Calculo calc = e.Registros[0].Inicial as Calculo;

				RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(calc.CompetenciaCalculo.DataInicial);
				RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(calc.CompetenciaCalculo.DataFinal);
			}
			RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();

			ArrayList lista = ArrayList.Synchronized(list);
			foreach (Registro reg in e.Registros)
			{
				// Records whose initial object is no longer in the list are not added. Only
				// existing entries are replaced.
				int index = lista.IndexOf(reg.Inicial);
				if (index != -1)
				{
					lista[index] = reg.Editado;
				}
			}

			lista.Sort(new CalculoComparer(true));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Only the static company event is detached here, because that static event would
				// otherwise keep this editor alive after disposal.
				ELDETEC.Radar.RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			}
			base.Dispose(disposing);
		}

		protected override void OnIniciouGravacao()
		{
			if (StatusBar != null)
			{
				StatusBar.CorSemaforo = CorSemaforo.Vermelho;
			}
		}

		/// <summary>
		/// Compares the arrays as sets of equal length. Duplicates can make arrays with different
		/// contents compare as equal, for example {1,1,2} and {1,2,2}.
		/// </summary>
		private bool ArrayComparer(uint[] array1, uint[] array2)
		{
			if (array1.Length != array2.Length)
				return false;

			ArrayList lista = new ArrayList(array1);
			ArrayList lista2 = new ArrayList(array2);

			foreach (uint f in lista)
				if (!lista2.Contains(f))
					return false;

			return true;
		}

		void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			if (e.Registros.Count > 0)
			{
				Calculo calc = e.Registros[0].Inicial as Calculo;

				RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(calc.CompetenciaCalculo.DataInicial);
				RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(calc.CompetenciaCalculo.DataFinal);
			}

			RadarDataFormRegistroEditor.IncrementaQtdExclusoes();
			Busca();
		}

		public void ExcluiEmpresaUnica(RegistroEventArgs e)
		{
			// recupera o registro novamente para verificar se os arrays batem
			base.Recupera();

			object[] iniciais = e.Registros.GetIniciais();
			object[] editados = e.Registros.GetEditados();

			for (int i = 0; i < iniciais.Length; i++)
			{
				Calculo inicial = iniciais[i] as Calculo;
				Calculo editado = editados[i] as Calculo;

				// A null pair stops the whole loop, so later records are neither deleted nor
				// logged.
				if (inicial == null || editado == null)
					return;

				uint[] funcsIniciais = inicial.GetFuncionarios();
				uint[] funcsEditados = editado.GetFuncionarios();

				// se os arrays forem iguais, exclui todas as folhas e provisões
				if (ArrayComparer(funcsIniciais, funcsEditados))
				{
					this.CalculoBiz.DesfazCalculo(inicial.Id);
				}
				else
				{
					// Payslips are loaded along with their details, so the save below writes back
					// complete data for the employees that remain.
					FolhaFuncionarioCollection funcs = FolhaFuncionarioBiz.Busca(inicial);
					ELDETEC.Radar.Folha.Objetos.FolhaFuncionarioInfoFiltro infoFiltro = new ELDETEC.Radar.Folha.Objetos.FolhaFuncionarioInfoFiltro();
					infoFiltro.FiltraPorCalculo(inicial);
					infoFiltro.AdicionaFuncionario(funcs.GetFuncionarios());
					funcs.AdicionaInformacoesFolhaFuncionario(FolhaFuncionarioBiz.BuscaInformacoesFolha(infoFiltro));

					ELDETEC.Radar.Folha.Objetos.FolhaFuncionarioCollection foliasCentroCusto =
						FolhaFuncionarioBiz.Busca(inicial, true);
					if (foliasCentroCusto != null)
					{
						infoFiltro = new ELDETEC.Radar.Folha.Objetos.FolhaFuncionarioInfoFiltro();
						infoFiltro.FiltraPorCalculo(inicial);
						infoFiltro.AdicionaFuncionario(foliasCentroCusto.GetFuncionarios());
						infoFiltro.SomentePorCentroCusto = true;
						infoFiltro.FiltrarPorCentroCusto = false;
						foliasCentroCusto.AdicionaInformacoesFolhaFuncionario(FolhaFuncionarioBiz.BuscaInformacoesFolha(infoFiltro));
					}

					// remove os funcionarios marcados para excluir
					// os funcionarios nao marcados ja estao no array...
					foreach (uint funcDel in funcsEditados)
					{
						if (funcs.ExisteFolhaFuncionario(funcDel))
						{
							funcs.RemoveFolhaFuncionario(funcDel);
							if(foliasCentroCusto != null)
							{
								foliasCentroCusto.RemoveFolhaFuncionario(funcDel);
							}
							inicial.RemoveFuncionario(funcDel);
						}
					}
					// If removing these employees leaves no payslips, the calculation is undone
					// rather than saved empty.
					if(funcs.Count == 0)
					{
						// This uses the field, not the CalculoBiz property, so it relies on the
						// calculation business object having already been created.
						this.calculoBiz.DesfazCalculo(inicial.Id);
					}
					else
					{
						FolhaFuncionarioBiz.Grava(ref inicial, ref funcs, ref foliasCentroCusto, funcsEditados);
					}

					// Provisions for the deleted employees are removed only when the calculation
					// generates provisions.
					if (inicial.GeraProvisao)
						this.ProvisaoBiz.Exclui(inicial.Competencia, funcsEditados);
				}
				base.LogExclusao(inicial.GetHashCode(),
					(RadarLog.TipoProcessoLog)TipoProcessoLogCalculo, GetMensagemLog(inicial));
			}
		}

		private string GetMensagemLog(Calculo calculo)
		{
			IEnumerable<Filial> filiaisNoCalculo = GetFiliaisNoCalculo(calculo);
			// Each branch appears once, because the employees are grouped by branch id. Branches
			// that cannot be read are left out.
			string filiais = string.Join(", ", filiaisNoCalculo.Select(filial => filial.Codigo));
			return String.Format("Cálculo {0} da competência {1}. Filiais {2}",
								 EnumHelper.GetDescricao(calculo.TipoFolha), calculo.Competencia, filiais);
		}

		private IEnumerable<Filial> GetFiliaisNoCalculo(Calculo calculo)
		{
			FuncionarioFiltro regra = new FuncionarioFiltro(calculo.GetFuncionarios());
			FuncionarioSimplificado[] funcs = FuncionarioBiz.BuscaSimplificado(regra);

			List<Filial> filiais = new List<Filial>();

			foreach (ushort idFilial in funcs.GroupBy(func => func.IdFilial).Select(a => a.Key))
			{
				Filial filial = FilialBiz.Le(idFilial);
				if (filial != null)
				{
					filiais.Add(filial);
				}
			}

			return filiais;
		}
	}

#if false // CalculoTag, CalculoMultiEmpresasTag, CalculoEmpresaUnicaTag: the newer CalculoTag.cs holds them
	/// <summary>
	/// Carries the caller's options into the save handler. A remote handler is required, so the
	/// save handler can always subscribe to it.
	/// </summary>
	internal class CalculoTag
	{
		private readonly RemoteEventHandler remoteEventHandler;
		private readonly bool manterValores;

		public CalculoTag(RemoteEventHandler remoteEventHandler, bool manterValores, bool simulado)
		{
			if(remoteEventHandler == null)
			{
				throw new ArgumentNullException("remoteEventHandler");
			}
			this.remoteEventHandler = remoteEventHandler;
			this.manterValores = manterValores;
			this.Simulado = simulado;
		}

		public RemoteEventHandler RemoteEventHandler
		{
			get
			{
				return remoteEventHandler;
			}
		}

		public bool ManterValoresAlterados
		{
			get
			{
				return manterValores;
			}
		}

		public bool Simulado { get; set; }
	}

	internal class CalculoMultiEmpresasTag : CalculoTag
	{
		ResultadoCalculo[] resultadoCalculo;
		AbreEmpresaResult[] empresasSelecionadas;

		public CalculoMultiEmpresasTag(RemoteEventHandler remoteEventHandler,AbreEmpresaResult[] empresas, bool manterValores, bool simulado)
			: base(remoteEventHandler, manterValores,simulado)
		{
			empresasSelecionadas = empresas;
		}

		public ResultadoCalculo[] Resultados
		{
			get { return this.resultadoCalculo; }
			set { this.resultadoCalculo = value; }
		}
		public AbreEmpresaResult[] Empresas
		{
			get { return this.empresasSelecionadas; }
		}
	}

	internal class CalculoEmpresaUnicaTag : CalculoTag
	{
		ResultadoCalculo resultadoCalculo;
		/// <summary>
		/// Defaults to an empty array, so a null argument behaves the same as "remove nobody".
		/// </summary>
		uint[] idsFuncionariosRemover = new uint[0];

		public CalculoEmpresaUnicaTag(RemoteEventHandler remoteEventHandler, uint[] idsFuncionariosRemover, bool manterValores, bool simulado)
			: base(remoteEventHandler, manterValores,simulado)
		{
			if (idsFuncionariosRemover != null)
			{
				this.idsFuncionariosRemover = idsFuncionariosRemover;
			}
		}

		public ResultadoCalculo Resultado
		{
			get { return this.resultadoCalculo; }
			set { this.resultadoCalculo = value; }
		}

		public uint[] IdsFuncionariosRemover
		{
			get { return this.idsFuncionariosRemover; }
		}
	}
#endif
}
