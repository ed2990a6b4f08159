/*
 * Keeps the list of no-cost transfers (TransferenciaSemOnus) behind a Windows Forms record editor,
 * and saves and logs changes to them. When a company is initialized, it reloads every transfer
 * into `list`, sorts it and copies it into `listaFiltro`, which is what the grid binds to. On
 * save, OnGravaRegistros sends new transfers or removed employees to TransferenciaSemOnusBiz and
 * puts the results in place of the event's records. OnRegistrosGravados then applies those results
 * to both lists and the filter helper, writes audit log entries and shows the collected
 * occurrences. The business objects and the employee cache are created lazily for the current
 * company and are reset when the company changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Filtro;
using WK.Windows.Forms;

namespace FPTransf {
	[RegistroType(typeof(TransferenciaSemOnus))]
	sealed class TransferenciaSemOnusRegistroEditor : RadarRegistroEditor {
		private RadarDataForm radarDataForm;
		private TransferenciaSemOnusBiz transferenciaSemOnusBiz;
		private FuncionarioBiz funcionarioBiz;
		private DepartamentoBiz departamentoBiz;
		private CargoBiz cargoBiz;
		private FilialFolhaBiz filialFolhaBiz;
		private CentroCustoBiz centroCustoBiz;
		private CalculoBiz calculoBiz;
		private TerceiroBiz terceiroBiz;
		private AfastamentoBiz afastamentoBiz;
		private EscalaBiz escalaBiz;
		private SindicatoBiz sindicatoBiz;
		private CATBiz catBiz;
		private SituacaoBiz situacaoBiz;
		/// <summary>
		/// Full, sorted set of transfers for the current company; `listaFiltro` holds the subset
		/// that DataSource exposes.
		/// </summary>
		private ArrayList list = new ArrayList();
		private ArrayList listaFiltro = new ArrayList();
		/// <summary>
		/// Filled by the Grava/Exclui calls during a save, cleared at the start of each save and
		/// shown by MainForm once the save completes.
		/// </summary>
		private OcorrenciaCollection ocorrenciaCollection = new OcorrenciaCollection();

		/// <summary>
		/// Event wiring is skipped in the designer; Dispose detaches the same three handlers.
		/// </summary>
		public TransferenciaSemOnusRegistroEditor() {
			if (!DesignMode) {
				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
				GravaRegistros += OnGravaRegistros;
				RegistrosGravados += OnRegistrosGravados;
			}
		}

		/// <summary>
		/// Replaces the contents of `listaFiltro` in place rather than reassigning the field, so
		/// wrappers DataSource has already returned see the new items.
		/// </summary>
		public void SetDataSource(ArrayList Lista) {
			ArrayList array = ArrayList.Synchronized(listaFiltro);
			array.Clear();
			array.AddRange(Lista.ToArray());
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				GravaRegistros -= OnGravaRegistros;
				RegistrosGravados -= OnRegistrosGravados;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only business objects that already exist are moved to the new company; ones not yet
		/// created pick up RadarInstance.EmpresaAtual on first access. The employee cache is
		/// dropped because its ids belong to the previous company.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e) {
			if (transferenciaSemOnusBiz != null) {
				transferenciaSemOnusBiz.Empresa = e.Empresa;
			}
			if (funcionarioBiz != null) {
				funcionarioBiz.Empresa = e.Empresa;
			}
			if (departamentoBiz != null) {
				departamentoBiz.Empresa = e.Empresa;
			}
			if (cargoBiz != null) {
				cargoBiz.Empresa = e.Empresa;
			}
			if (filialFolhaBiz != null) {
				filialFolhaBiz.Empresa = e.Empresa;
			}
			if (centroCustoBiz != null) {
				centroCustoBiz.Empresa = e.Empresa;
			}
			if (calculoBiz != null) {
				calculoBiz.Empresa = e.Empresa;
			}
			if (terceiroBiz != null) {
				terceiroBiz.Empresa = e.Empresa;
			}
			if (afastamentoBiz != null) {
				afastamentoBiz.Empresa = e.Empresa;
			}
			if (escalaBiz != null) {
				escalaBiz.Empresa = e.Empresa;
			}
			if (sindicatoBiz != null) {
				sindicatoBiz.Empresa = e.Empresa;
			}
			if (catBiz != null) {
				catBiz.Empresa = e.Empresa;
			}
			if (situacaoBiz != null) {
				situacaoBiz.Empresa = e.Empresa;
			}
			if (cacheFuncionarios != null) {
				cacheFuncionarios.Clear();
				cacheFuncionarios = null;
			}
			ArrayList array = ArrayList.Synchronized(list);
			array.Clear();
			// Reloading through the property creates the biz object if needed. Sorting relies on
			// TransferenciaSemOnus's own comparison, and FiltraLista() with no filter then copies
			// every item into `listaFiltro`.
			TransferenciaSemOnus[] array2 = TransferenciaSemOnusBiz.Busca();
			Array.Sort(array2);
			array.AddRange(array2);
			FiltraLista();
		}

		/// <summary>
		/// Each read returns a new synchronized wrapper around whatever list `listaFiltro` points
		/// to at that moment.
		/// </summary>
		public override object DataSource => ArrayList.Synchronized(listaFiltro);

		public void FiltraLista() {
			FiltraLista(null);
		}

		/// <summary>
		/// With an active filter, `listaFiltro` is rebuilt in place with the transfers whose date
		/// lies in the period. With a null or inactive filter, the field is replaced by a shallow
		/// clone of `list`: a new ArrayList holding the same objects.
		/// </summary>
		public void FiltraLista(TransferenciaSemOnusFiltro filtro) {
			if (filtro != null && filtro.TemFiltro) {
				listaFiltro.Clear();
				foreach (TransferenciaSemOnus item in list) {
					if (DateTimeHelper.DataNoPeriodo(item.DataTransferencia, filtro.DataTransferenciaInicial, filtro.DataTransferenciaFinal)) {
						listaFiltro.Add(item);
					}
				}
			} else {
				listaFiltro = (ArrayList)list.Clone();
			}
		}

		#region Cache
		private Dictionary<uint, Funcionario> cacheFuncionarios { get; set; }

		/// <summary>
		/// Created on first use; OnInicializouEmpresa sets the backing property to null so the next
		/// company starts with an empty dictionary.
		/// </summary>
		private Dictionary<uint, Funcionario> CacheFuncionarios {
			get {
				return cacheFuncionarios ?? (cacheFuncionarios = new Dictionary<uint, Funcionario>());
			}
		}

		/// <summary>
		/// Reads each id from FuncionarioBiz at most once per company. A null result is stored too,
		/// so an id that is not found is not read again until the cache is reset.
		/// </summary>
		public Funcionario GetFuncionario(uint idFuncionario) {
			if (!CacheFuncionarios.ContainsKey(idFuncionario)) {
				CacheFuncionarios[idFuncionario] = FuncionarioBiz.Le(idFuncionario);
			}
			return CacheFuncionarios[idFuncionario];
		}
		#endregion

		public OcorrenciaCollection OcorrenciaCollection {
			get {
				return ocorrenciaCollection;
			}
			set {
				ocorrenciaCollection = value;
			}
		}

		public RadarDataForm RadarDataForm {
			get {
				return radarDataForm;
			}
			set {
				radarDataForm = value;
			}
		}

		/// <summary>
		/// Must be assigned before a save completes, because OnRegistrosGravados calls it without a
		/// null check.
		/// </summary>
		public FiltroHelper<TransferenciaSemOnus> FiltroHelper { get; set; }

		#region Propriedades

		/// <summary>
		/// Each biz object is bound to the company current at its first access; later company
		/// switches reach it through OnInicializouEmpresa.
		/// </summary>
		internal TransferenciaSemOnusBiz TransferenciaSemOnusBiz => transferenciaSemOnusBiz ?? (transferenciaSemOnusBiz = new TransferenciaSemOnusBiz(RadarInstance.EmpresaAtual));

		internal SindicatoBiz SindicatoBiz => sindicatoBiz ?? (sindicatoBiz = new SindicatoBiz(RadarInstance.EmpresaAtual));

		internal EscalaBiz EscalaBiz => escalaBiz ?? (escalaBiz = new EscalaBiz(RadarInstance.EmpresaAtual));

		internal FilialFolhaBiz FilialFolhaBiz => filialFolhaBiz ?? (filialFolhaBiz = new FilialFolhaBiz(RadarInstance.EmpresaAtual));

		internal FuncionarioBiz FuncionarioBiz => funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual));

		internal DepartamentoBiz DepartamentoBiz => departamentoBiz ?? (departamentoBiz = new DepartamentoBiz(RadarInstance.EmpresaAtual));

		internal CargoBiz CargoBiz => cargoBiz ?? (cargoBiz = new CargoBiz(RadarInstance.EmpresaAtual));

		internal CentroCustoBiz CentroCustoBiz => centroCustoBiz ?? (centroCustoBiz = new CentroCustoBiz(RadarInstance.EmpresaAtual));

		internal CalculoBiz CalculoBiz => calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual));

		internal TerceiroBiz TerceiroBiz => terceiroBiz ?? (terceiroBiz = new TerceiroBiz(RadarInstance.EmpresaAtual));

		internal AfastamentoBiz AfastamentoBiz => afastamentoBiz ?? (afastamentoBiz = new AfastamentoBiz(RadarInstance.EmpresaAtual));

		internal CATBiz CATBiz => catBiz ?? (catBiz = new CATBiz(RadarInstance.EmpresaAtual));

		internal SituacaoBiz SituacaoBiz => situacaoBiz ?? (situacaoBiz = new SituacaoBiz(RadarInstance.EmpresaAtual));
		#endregion

		#region Eventos
		/// <summary>
		/// Edited and initial objects are paired by index, so both arrays must have the same length
		/// and order. e.Tag must be a TransferenciaTag, or the cast throws.
		/// </summary>
		public void OnGravaRegistros(object sender, RegistroEventArgs e) {
			var localRegistros = new RegistroCollection();
			object[] objetos = e.Registros.GetEditados();
			object[] beforeObjetos = e.Registros.GetIniciais();

			ocorrenciaCollection.Clear();
			for (int i = 0; i < objetos.Length; i++) {
				var inicial = (TransferenciaSemOnus)beforeObjetos[i];
				var editado = (TransferenciaSemOnus)objetos[i];
				// A listener per record forwards remote progress events to the tag's handler
				// through the parameters passed to the biz call.
				var eventListener = new WK.Remoting.RemoteEventListener();
				eventListener.RemoteEvent += ((TransferenciaTag)e.Tag).RemoteEventHandler;
				var parametros = new ParametrosTransferencia(eventListener.GetLocalRemoteEventHandler());
				// For an existing transfer, only employees dropped from it are sent to Exclui. For
				// example, initial {A, B, C} and edited {A, C} give [B]. If nothing was dropped,
				// no biz call is made and `editado` passes through unchanged.
				if (inicial.Id != 0) {
					var transferidos = inicial.FuncionariosTransferidos.GetValues().ToList();
					transferidos.RemoveAll(x => editado.FuncionariosTransferidos.Contains(x));
					if (transferidos.Any()) {
						editado = TransferenciaSemOnusBiz.Exclui(parametros, inicial.Id, ref ocorrenciaCollection, transferidos);
					}
				} else {
					// A new transfer is recorded by Grava, which updates `editado` by reference.
					TransferenciaSemOnusBiz.Grava(parametros, ref editado, ref ocorrenciaCollection);
				}
				localRegistros.Add(new Registro(beforeObjetos[i], editado));
			}
			// The event's records now pair each initial object with the biz result, which is what
			// OnRegistrosGravados receives.
			e.Registros.Clear();
			e.Registros.AddRange(localRegistros);
		}

		/// <summary>
		/// Builds the inclusion log text. The origin/destination part is filled only when both ends
		/// are found; otherwise it stays empty and the rest of the text is still written.
		/// </summary>
		private void GravaLogRegistro(TransferenciaSemOnus alterado) {
			string descricao = string.Empty;
			if (alterado.TipoTransferencia == TipoTransferencia.Filial) {
				var filialOrigem = FilialFolhaBiz.Le(alterado.IdOrigem);
				var filialDestino = FilialFolhaBiz.Le(alterado.IdDestino);
				if (filialOrigem != null && filialDestino != null) {
					descricao = string.Format("Filial origem: '{0} - {1}', Filial destino: '{2} - {3}'.", filialOrigem.Codigo, filialOrigem.Identificacao, filialDestino.Codigo, filialDestino.Identificacao);
				}
			} else if (alterado.TipoTransferencia == TipoTransferencia.CentroCusto) {
				var centroCustoOrigem = CentroCustoBiz.Le(alterado.IdOrigem);
				var centroCustoDestino = CentroCustoBiz.Le(alterado.IdDestino);
				if (centroCustoOrigem != null && centroCustoDestino != null) {
					descricao = string.Format("C.C. origem: '{0} - {1}', C.C. destino: '{2} - {3}'.", centroCustoOrigem.Codigo, centroCustoOrigem.Nome, centroCustoDestino.Codigo, centroCustoDestino.Nome);
				}
			} else if (alterado.TipoTransferencia == TipoTransferencia.Terceiro) {
				var filialOrigem = FilialFolhaBiz.Le(alterado.IdOrigem);
				var terceiroDestino = TerceiroBiz.Le(alterado.IdDestino);
				if (filialOrigem != null && terceiroDestino != null) {
					descricao = string.Format("Filial origem: '{0} - {1}', Terceiro destino: '{2} - {3}'.", filialOrigem.Codigo, filialOrigem.Identificacao, terceiroDestino.Codigo, terceiroDestino.Nome);
				}
			} else if (alterado.TipoTransferencia == TipoTransferencia.Empresa) {
				// The destination branch belongs to another company, so FilialFolhaBiz is pointed
				// at that company just for the one read and then restored, leaving later reads on
				// the logged-in company.
				var empresaLogadaOriginal = FilialFolhaBiz.Empresa;
				var filialOrigem = FilialFolhaBiz.Le(alterado.IdOrigem);
				FilialFolhaBiz.Empresa = RadarInstance.GetEmpresa(alterado.EmpresaDestino);
				var filialDestino = FilialFolhaBiz.Le(alterado.IdDestino);
				FilialFolhaBiz.Empresa = empresaLogadaOriginal;
				if (filialOrigem != null && filialDestino != null) {
					descricao = string.Format("Empresa origem: {0}, Filial origem: '{1} - {2}', Empresa destino: {3}, Filial destino: '{4} - {5}'.", empresaLogadaOriginal.Empresa, filialOrigem.Codigo, filialOrigem.Identificacao, alterado.EmpresaDestino, filialDestino.Codigo, filialDestino.Identificacao);
				}
			}

			var funcionariosDescricao = new System.Text.StringBuilder();
			// Per-employee details are added for every type except Empresa. Only employees whose
			// origin and destination records are both found get a segment, such as " 123,  Ficha:
			// 45,  Cargo: X;".
			if (alterado.TipoTransferencia != TipoTransferencia.Empresa && alterado.FuncionariosTransferidos.Count > 0) {
				funcionariosDescricao.Append(" Funcionários:");
				foreach (FuncionarioTransferido funcionarioTransferido in alterado.FuncionariosTransferidos) {
					List<string> complementos = new List<string>();
					Funcionario origemFuncionario = GetFuncionario(funcionarioTransferido.IdFuncionarioOrigem);
					Funcionario destinoFuncionario = GetFuncionario(funcionarioTransferido.IdFuncionarioDestino);
					if (origemFuncionario != null && destinoFuncionario != null) {
						complementos.Add(string.Format(" {0}", origemFuncionario.Codigo));

						// A zero NovaFicha means no new record number, so the Ficha part is
						// omitted.
						if (funcionarioTransferido.NovaFicha != 0) {
							complementos.Add(string.Format(" Ficha: {0}", funcionarioTransferido.NovaFicha));
						}

						Cargo cargoDestino = CargoBiz.Le(funcionarioTransferido.IdCargoDestino);
						if (cargoDestino != null) {
							complementos.Add(string.Format(" Cargo: {0}", cargoDestino.CodigoUtilizado));
						}

						Departamento departamentoDestino = DepartamentoBiz.Le(funcionarioTransferido.IdDeptoDestino);
						if (departamentoDestino != null) {
							complementos.Add(string.Format(" Depto.: {0}", departamentoDestino.CodigoUtilizado));
						}

						CentroCusto centroCustoDestino = CentroCustoBiz.Le(funcionarioTransferido.IdCentroCusto);
						if (centroCustoDestino != null) {
							complementos.Add(string.Format(" C.C.: {0}", centroCustoDestino.Codigo));
						}

						Escala escalaDestino = EscalaBiz.Le(funcionarioTransferido.IdEscala);
						if (escalaDestino != null) {
							complementos.Add(string.Format(" Escala: {0}", escalaDestino.CodEscala));
						}

						SindicatoBase sindicatoDestino = SindicatoBiz.Le(funcionarioTransferido.IdSindicato);
						if (sindicatoDestino != null) {
							complementos.Add(string.Format(" Sindicato: {0}", sindicatoDestino.Codigo));
						}

						funcionariosDescricao.Append(string.Join(", ", complementos) + ";");
					}
				}
			}
			// Combines the transfer code, the origin/destination text, the date and the employee
			// segments into a single inclusion entry.
			var descr = string.Format("Código: {0}, {1} Data: {2}.{3}", alterado.Codigo, descricao, alterado.DataTransferencia.ToShortDateString(), funcionariosDescricao);
			((BaseBiz)TransferenciaSemOnusBiz).LogInclusao(1, RadarLog.TipoProcessoLog.TransferenciaSemOnus, descr);
		}

		/// <summary>
		/// Logs only when the employee count changed. The removed employees are those in the
		/// initial transfer that are missing from the edited one.
		/// </summary>
		private void GravaLogExclusao(TransferenciaSemOnus inicial, TransferenciaSemOnus editado) {
			if (inicial.FuncionariosTransferidos.Count != editado.FuncionariosTransferidos.Count) {
				var exclusoes = inicial.FuncionariosTransferidos.GetValues().Where(x => !editado.FuncionariosTransferidos.Contains(x));
				//Busca o codigo dos funcionarios afetados por esta exclusão.
				var funcionariosAfetados = exclusoes.Select(x => GetFuncionario(x.IdFuncionarioOrigem)).ToList();
				//Seta os codigos para descrição
				string funcionariosAfetadosCodigos = string.Join("; ", funcionariosAfetados.Where(x => x != null).Select(x => x.Codigo));

				// " (Parcial)" marks a removal that leaves employees behind. For example, 3
				// initial and 1 edited give 2 removed, not 3, so the suffix is added; 0 edited
				// gives 3 removed and no suffix.
				var descr = string.Format("Código: {0}{1}, Tipo: {2}, Funcionários: {3}.", inicial.Codigo, exclusoes.Count() != inicial.FuncionariosTransferidos.Count ? " (Parcial)" : string.Empty, EnumHelper.GetDescricao(inicial.TipoTransferencia), funcionariosAfetadosCodigos);
				((BaseBiz)TransferenciaSemOnusBiz).LogExclusao(1, RadarLog.TipoProcessoLog.TransferenciaSemOnus, descr);
			}
		}

		/// <summary>
		/// Only the first selected record's date is checked. A date on or before the end of the
		/// blocked period is refused with a warning; otherwise the user must confirm.
		/// </summary>
		public override bool Exclui() {
			PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = TransferenciaSemOnusBiz.LePeriodoMovimentacaoBloqueio();
			if (((TransferenciaSemOnus)Selecionados[0].Editado).DataTransferencia <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal) {
				MessageBox.Show(string.Format("Não é permitido excluir transferências com data de transferência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString()), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return MessageBox.Show("Tem certeza que deseja excluir esta transferência de empregado?", "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes;
		}

		/// <summary>
		/// Records are located by IndexOf on the initial object in both lists, since the edited
		/// object is a different instance.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e) {
			var localList = ArrayList.Synchronized(list);
			var localListaFiltro = ArrayList.Synchronized(listaFiltro);
			foreach (Registro registro in e.Registros) {
				var inicial = (TransferenciaSemOnus)registro.Inicial;
				var editado = (TransferenciaSemOnus)registro.Editado;
				int index = localList.IndexOf(inicial);
				int indexFiltro = localListaFiltro.IndexOf(inicial);
				// A transfer that still has employees stays listed. A new one is appended without
				// re-sorting and logged as an inclusion, while an existing one is replaced where
				// it was found and its removals are logged.
				if (editado.FuncionariosTransferidos.Count > 0) {
					if (inicial.Id == 0) {
						localList.Add(editado);
						localListaFiltro.Add(editado);
						GravaLogRegistro(editado);
					} else {
						if (index != -1) {
							localList[index] = editado;
						}
						if (indexFiltro != -1) {
							localListaFiltro[indexFiltro] = editado;
						}
						GravaLogExclusao(inicial, editado);
					}
					FiltroHelper.AtualizaRegistros(x => (IComparable)x.Id, editado);
				} else {
					if (index != -1) {
						localList.RemoveAt(index);
					}
					if (indexFiltro != -1) {
						localListaFiltro.RemoveAt(indexFiltro);
					}
					FiltroHelper.ExcluiRegistro(x => (IComparable)x.Id, inicial);
					GravaLogExclusao(inicial, editado);
				}
			}
			((MainForm)RadarDataForm).MostraOcorrencias();
		}
		#endregion
	}
}
