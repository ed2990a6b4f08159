/*
 * Lists and edits labour-lawsuit entries (LancamentoProcessoTrabalhista) in a registro editor, and
 * writes an audit log for every inclusion, change and deletion. Biz objects are created lazily for
 * the current empresa. Dictionaries cache funcionarios, terceiros, autonomos, verbas and
 * reclamatorias so that log text can show their codes. The constructor hooks the editor events. A
 * save runs OnGravaRegistros first, which persists each record, and then OnRegistrosGravados,
 * which updates the shared list and logs. A delete runs OnExcluiRegistros and then
 * OnRegistrosExcluidos. On an empresa change, OnInicializouEmpresa points each Biz at the new
 * empresa, drops every cache and reloads the list.
 */
namespace FPLancProcTrab
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Text;
	using System.Windows.Forms;
	using WK;
	using ELDETEC.Radar;
	using ELDETEC.Radar.Biz;
	using ELDETEC.Radar.Folha.Biz;
	using ELDETEC.Radar.Folha.Objetos;
	using ELDETEC.Radar.Objetos;
	using ELDETEC.Radar.Windows;
	using TipoProcessoLog = ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog;
	using WK.Windows.Forms;

	#region classe LancProcTrabRegistroEditor

	/// <summary>
	/// Editor bound to LancamentoProcessoTrabalhista records; the list field below is what the grid
	/// shows through DataSource.
	/// </summary>
	[RegistroType(typeof(LancamentoProcessoTrabalhista))]
	internal sealed class LancProcTrabRegistroEditor : RadarRegistroEditor
	{
		#region Bizes
		/// <summary>
		/// Created on first access with the empresa current at that moment; a later empresa switch
		/// reaches it only through OnInicializouEmpresa, which updates it if it already exists.
		/// </summary>
		private LancamentoProcessoTrabalhistaBiz lancProcessoTrabalhistaBiz;
		internal LancamentoProcessoTrabalhistaBiz LancamentoProcessoTrabalhistaBiz
		{
			get
			{
				return lancProcessoTrabalhistaBiz ?? (lancProcessoTrabalhistaBiz = new LancamentoProcessoTrabalhistaBiz(RadarInstance.EmpresaAtual));
			}
		}
		private FuncionarioBiz funcionarioBiz;
		internal FuncionarioBiz FuncionarioBiz
		{
			get
			{
				return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual));
			}
		}
		private TerceiroProcTrabBiz terceiroProcTrabBiz;
		internal TerceiroProcTrabBiz TerceiroProcTrabBiz
		{
			get
			{
				return terceiroProcTrabBiz ?? (terceiroProcTrabBiz = new TerceiroProcTrabBiz(RadarInstance.EmpresaAtual));
			}
		}
		private AutonomoBiz autonomoBiz;
		internal AutonomoBiz AutonomoBiz
		{
			get
			{
				return autonomoBiz ?? (autonomoBiz = new AutonomoBiz(RadarInstance.EmpresaAtual));
			}
		}
		private VerbasProcessoBiz verbasProcBiz;
		internal VerbasProcessoBiz VerbasProcBiz
		{
			get
			{
				return verbasProcBiz ?? (verbasProcBiz = new VerbasProcessoBiz(RadarInstance.EmpresaAtual));
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Cacheia os funcionários envolvidos com os Lançamentos.
		/// </summary>
		private Dictionary<uint, FuncionarioSimplificado> dictFuncs;
		/// <summary>
		/// Cacheia os funcionários envolvidos com os Lançamentos.<br />
		/// Esta property só deve ser utilizada quem iriá cachear sem validar se o objeto existe na Base.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(
			  System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		private Dictionary<uint, FuncionarioSimplificado> DictFuncs
		{
			get
			{
				// Loads every simplified funcionario on first read, keyed by Id;
				// OnInicializouEmpresa and Dispose reset the field to null, so the next read
				// reloads from the new empresa.
				return dictFuncs ?? (dictFuncs = FuncionarioBiz.BuscaSimplificado().MontaDictionary(x => x.Id));
			}
		}
		/// <summary>
		/// Cacheia os Terceiros do Proc. Trab. envolvidos com os Lançamentos.
		/// </summary>
		private Dictionary<uint, FuncionarioSimplificado> dictTerceirosProcTrab;
		/// <summary>
		/// Cacheia os Terceiros do Proc. Trab. envolvidos com os Lançamentos.<br />
		/// Esta property só deve ser utilizada quem iriá cachear sem validar se o objeto existe na Base.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(
			  System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		private Dictionary<uint, FuncionarioSimplificado> DictTerceirosProcTrab
		{
			get
			{
				// Same lazy load as DictFuncs, but for terceiros, read through
				// TerceiroProcTrabBiz.
				return dictTerceirosProcTrab ?? (dictTerceirosProcTrab = TerceiroProcTrabBiz.BuscaSimplificado().MontaDictionary(x => x.Id));
			}
		}
		/// <summary>
		/// Cacheia os Autonomos envolvidos com os Lançamentos.
		/// </summary>
		private Dictionary<uint, FuncionarioSimplificado> dictAutonomos;
		/// <summary>
		/// Cacheia os Autonomos envolvidos com os Lançamentos.<br />
		/// Esta property só deve ser utilizada quem iriá cachear sem validar se o objeto existe na Base.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(
			  System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		private Dictionary<uint, FuncionarioSimplificado> DictAutonomos
		{
			get
			{
				// Same lazy load as DictFuncs, but for autonomos, read through AutonomoBiz.
				return dictAutonomos ?? (dictAutonomos = AutonomoBiz.BuscaSimplificado().MontaDictionary(x => x.Id));
			}
		}
		private Dictionary<ushort, VerbaProcesso> dictVerbasProc;
		[System.ComponentModel.DesignerSerializationVisibility(
			  System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		private Dictionary<ushort, VerbaProcesso> DictVerbasProc
		{
			get
			{
				// Keyed by the ushort Id of each VerbaProcesso; GetVerbaProcesso adds database
				// hits to it.
				return dictVerbasProc ?? (dictVerbasProc = VerbasProcBiz.Busca().MontaDictionary(x => x.Id));
			}
		}
		private ReclamatoriaTrabalhistaBiz reclamTrabBiz;
		internal ReclamatoriaTrabalhistaBiz ReclamatoriaTrabalhistaBiz
		{
			get
			{
				// Unlike the other Biz objects, this one is built without an empresa argument;
				// OnInicializouEmpresa sets its Empresa only if it was already created.
				return reclamTrabBiz ?? (reclamTrabBiz = new ReclamatoriaTrabalhistaBiz());
			}
		}
		private Dictionary<uint, ReclamatoriaTrabalhista> dictReclamTrab;
		[System.ComponentModel.DesignerSerializationVisibility(
			  System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		private Dictionary<uint, ReclamatoriaTrabalhista> DictReclamTrab
		{
			get
			{
				// Keyed by Codigo rather than Id, because GetReclamatoriaTrabalhista looks entries
				// up by code.
				return dictReclamTrab ?? (dictReclamTrab = ReclamatoriaTrabalhistaBiz.Busca().MontaDictionary(x => x.Codigo));
			}
		}
		#endregion

		/// <summary>
		/// Backing store for DataSource; the event handlers change it through GetSynchronizedList.
		/// </summary>
		private readonly ArrayList list = new ArrayList();

		public LancProcTrabRegistroEditor()
		{
			// Handlers are attached only at run time, so the designer never subscribes to
			// RadarInstance.
			if (!DesignMode)
			{
				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
				GravaRegistros += OnGravaRegistros;
				RegistrosGravados += OnRegistrosGravados;
				ExcluiRegistros += OnExcluiRegistros;
				RegistrosExcluidos += OnRegistrosExcluidos;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Unsubscribes the same handlers the constructor added; only Biz objects that were
				// actually created are disposed.
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				GravaRegistros -= OnGravaRegistros;
				RegistrosGravados -= OnRegistrosGravados;
				ExcluiRegistros -= OnExcluiRegistros;
				RegistrosExcluidos -= OnRegistrosExcluidos;

				if (lancProcessoTrabalhistaBiz != null) { lancProcessoTrabalhistaBiz.Dispose(); }
				if (funcionarioBiz != null) { funcionarioBiz.Dispose(); }
				if (terceiroProcTrabBiz != null) { terceiroProcTrabBiz.Dispose(); }
				if (autonomoBiz != null) { autonomoBiz.Dispose(); }
				if (verbasProcBiz != null) { verbasProcBiz.Dispose(); }
				if (reclamTrabBiz != null) { reclamTrabBiz.Dispose(); }
				if (list != null)
				{
					list.Clear();
					list.TrimToSize();
				}
				dictFuncs = null;
				dictTerceirosProcTrab = null;
				dictAutonomos = null;
				dictVerbasProc = null;
				dictReclamTrab = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Order matters: each existing Biz gets the new empresa before its caches are cleared, and
		/// the dictionaries are nulled so that their next read reloads.
		/// </summary>
		private void OnInicializouEmpresa(Object sender, EmpresaEventArgs e)
		{
			if (lancProcessoTrabalhistaBiz != null) { lancProcessoTrabalhistaBiz.Empresa = e.Empresa; }
			if (funcionarioBiz != null) { funcionarioBiz.Empresa = e.Empresa; }
			if (terceiroProcTrabBiz != null) { terceiroProcTrabBiz.Empresa = e.Empresa; }
			if (autonomoBiz != null) { autonomoBiz.Empresa = e.Empresa; }
			if (verbasProcBiz != null) { verbasProcBiz.Empresa = e.Empresa; }
			if (reclamTrabBiz != null) { reclamTrabBiz.Empresa = e.Empresa; }
			if (lancProcessoTrabalhistaBiz != null) { lancProcessoTrabalhistaBiz.LimpaCaches(); }
			if (funcionarioBiz != null) { funcionarioBiz.LimpaCaches(); }
			if (terceiroProcTrabBiz != null) { terceiroProcTrabBiz.LimpaCaches(); }
			if (autonomoBiz != null) { autonomoBiz.LimpaCaches(); }
			if (verbasProcBiz != null) { verbasProcBiz.LimpaCaches(); }
			if (reclamTrabBiz != null) { reclamTrabBiz.LimpaCaches(); }
			dictFuncs = null;
			dictTerceirosProcTrab = null;
			dictAutonomos = null;
			dictVerbasProc = null;
			dictReclamTrab = null;

			// The list is rebuilt last; LancamentoProcessoTrabalhistaBiz creates the Biz here if
			// needed, using RadarInstance.EmpresaAtual.
			ArrayList lstTemp = list.GetSynchronizedList();
			lstTemp.Clear();
			lstTemp.AddRange(new List<LancamentoProcessoTrabalhista>(LancamentoProcessoTrabalhistaBiz.Busca(true)));
		}

		#region DataSource
		/// <summary>
		/// The grid receives the synchronized wrapper over the same list, so changes made by the
		/// handlers show up in it.
		/// </summary>
		public override Object DataSource { get { return list.GetSynchronizedList(); } }
		/// <summary>
		/// Replaces the list contents with a copy of the items of lista; lista must not be null.
		/// </summary>
		internal void SetDataSource(ArrayList lista)
		{
			ArrayList lstTemp = list.GetSynchronizedList();
			lstTemp.Clear();
			lstTemp.AddRange(lista.ToArray());
		}
		#endregion

		#region Busca Dados Auxiliares
		/// <summary>
		/// Busca o Funcionário, Terceiro ou Autonomo informado.
		/// </summary>
		/// <param name="idFunc">Identificação do Funcionário, Terceiro ou Autonomo.</param>
		/// <param name="tipoCadastroEmpregado">Tipo de Cadastro de Empregado (0-Funcionário/1-Autonomo/2-Terceiro Proc. Trab.).</param>
		/// <returns><see cref="FuncionarioSimplificado"/> para o id informado.</returns>
		public FuncionarioSimplificado GetFuncionario(UInt32 idFunc, TipoCadastroEmpregado tipoCadastroEmpregado)
		{
			// Looks in the dictionary for the chosen kind first and falls back to LeSimplificado.
			// Only found records are cached under func.Id, so an id that is missing goes to the
			// database again on every call.
			if (GetDictFuncionario(tipoCadastroEmpregado).ContainsKey(idFunc))
			{ return GetDictFuncionario(tipoCadastroEmpregado)[idFunc]; }
			FuncionarioSimplificado func = GetBizFuncionario(tipoCadastroEmpregado).LeSimplificado(idFunc);
			if (func != null)
			{ GetDictFuncionario(tipoCadastroEmpregado)[func.Id] = func; }
			return func;
		}

		private Dictionary<UInt32, FuncionarioSimplificado> GetDictFuncionario(TipoCadastroEmpregado tipoCadastroEmpregado)
		{
			switch (tipoCadastroEmpregado)
			{
				case TipoCadastroEmpregado.Funcionario: return DictFuncs;
				case TipoCadastroEmpregado.TerceiroProcTrab: return DictTerceirosProcTrab;
				case TipoCadastroEmpregado.Autonomo: return DictAutonomos;
				// An unknown tipo gets a new empty dictionary, so nothing found for it is kept.
				default: return new Dictionary<UInt32, FuncionarioSimplificado>();
			}
		}

		private FuncionarioBiz GetBizFuncionario(TipoCadastroEmpregado tipoCadastroEmpregado)
		{
			switch (tipoCadastroEmpregado)
			{
				case TipoCadastroEmpregado.Funcionario: return FuncionarioBiz;
				case TipoCadastroEmpregado.TerceiroProcTrab: return TerceiroProcTrabBiz;
				case TipoCadastroEmpregado.Autonomo: return AutonomoBiz;
				// An unknown tipo gets a new FuncionarioBiz built without an empresa argument.
				default: return new FuncionarioBiz();
			}
		}

		/// <summary>
		/// Retorna o objeto 'VerbaProcesso' correspondente a ID passada.
		/// </summary>
		/// <param name="idVerba">ID da VerbaProcesso que se deseja buscar.</param>
		/// <returns>
		/// Uma instância de 'VerbaProcesso' se encontrado o ID no Diciónario, se não encontrado na Base de Dados. Caso contrário, retorna 'null'.
		/// </returns>
		public VerbaProcesso GetVerbaProcesso(UInt16 idVerba)
		{
			// Cache first, then VerbasProcBiz.Le; a null result is not cached.
			if (DictVerbasProc.ContainsKey(idVerba))
				return DictVerbasProc[idVerba];

			VerbaProcesso verbaProc = VerbasProcBiz.Le(idVerba);

			if (verbaProc != null)
				DictVerbasProc[verbaProc.Id] = verbaProc;

			return verbaProc;
		}

		/// <summary>
		/// Retorna o objeto 'ReclamatoriaTrabalhista' correspondente a ID passada.
		/// </summary>
		/// <param name="codReclamTrab">ID da ReclamatoriaTrabalhista que se deseja buscar.</param>
		/// <returns>
		/// Uma instância de 'ReclamatoriaTrabalhista' se encontrado o ID no Diciónario, se não encontrado na Base de Dados. Caso contrário, retorna 'null'.
		/// </returns>
		public ReclamatoriaTrabalhista GetReclamatoriaTrabalhista(UInt32 codReclamTrab)
		{
			if (DictReclamTrab.ContainsKey(codReclamTrab))
				return DictReclamTrab[codReclamTrab];

			// Existe returns the record or null; only a found record is stored, under its own
			// Codigo.
			ReclamatoriaTrabalhista reclamTrab = ReclamatoriaTrabalhistaBiz.Existe(codReclamTrab);

			if (reclamTrab != null)
				DictReclamTrab[reclamTrab.Codigo] = reclamTrab;

			return reclamTrab;
		}
		#endregion

		#region Grava e Exclui Registros
		/// <summary>
		/// Edited and initial arrays are paired by index, so iniciais must be at least as long as
		/// editados. Grava takes ed by ref and may replace it, and the rebuilt pairs hand the saved
		/// objects on to OnRegistrosGravados.
		/// </summary>
		private void OnGravaRegistros(Object sender, RegistroEventArgs e)
		{
			WK.Windows.Forms.RegistroCollection regCol = new WK.Windows.Forms.RegistroCollection();
			Object[] editados = e.Registros.GetEditados();
			Object[] iniciais = e.Registros.GetIniciais();
			for (int i = 0; i < editados.Length; i++)
			{
				LancamentoProcessoTrabalhista ed = editados[i] as LancamentoProcessoTrabalhista;
				LancamentoProcessoTrabalhista ini = iniciais[i] as LancamentoProcessoTrabalhista;
				LancamentoProcessoTrabalhistaBiz.Grava(ref ed);
				regCol.Add(new WK.Windows.Forms.Registro(ini, ed));
			}
			e.Registros.Clear();
			e.Registros.AddRange(regCol);
		}

		private void OnRegistrosGravados(Object sender, RegistroEventArgs e)
		{
			ArrayList lstTemp = list.GetSynchronizedList();
			foreach (Registro reg in e.Registros)
			{
				LancamentoProcessoTrabalhista ini = reg.Inicial as LancamentoProcessoTrabalhista;
				LancamentoProcessoTrabalhista ed = reg.Editado as LancamentoProcessoTrabalhista;
				// An initial Id of 0 marks a new entry: the saved object is appended and logged as
				// an inclusion.
				if (ini.Id == 0)
				{
					lstTemp.Add(reg.Editado);
					GeraLogInclusao(ini, ed);
				}
				else
				{
					// IndexOf matches by Equals; if the initial object is not in the list, the row
					// is neither replaced nor logged.
					Int32 i = lstTemp.IndexOf(reg.Inicial);
					if (i != -1)
					{
						lstTemp[i] = reg.Editado;
						GeraLogAlteracao(ini, ed);
					}
				}
			}
		}

		public override Boolean Exclui()
		{
			// The && short-circuits, so base.Exclui runs only when the user answers Yes.
			return MessageBox.Show("Tem certeza que deseja excluir este Lançamento Processo Trabalhista?", "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).Equals(DialogResult.Yes) && base.Exclui();
		}

		private void OnExcluiRegistros(Object sender, RegistroEventArgs e)
		{
			// Only the first registro is deleted, by the Id of its edited object.
			LancamentoProcessoTrabalhista template = e.Registros[0].Editado as LancamentoProcessoTrabalhista;
			LancamentoProcessoTrabalhistaBiz.Exclui(template.Id);
		}

		private void OnRegistrosExcluidos(Object sender, RegistroEventArgs e)
		{
			ArrayList lstTemp = list.GetSynchronizedList();
			foreach (Object obj in e.Registros)
			{
				// The exclusion is logged whether or not the entry was found in the list.
				LancamentoProcessoTrabalhista inicial = (obj as Registro).Inicial as LancamentoProcessoTrabalhista;
				Int32 i = lstTemp.IndexOf(inicial);
				if (i != -1)
					lstTemp.RemoveAt(i);

				GeraLogExclusao(inicial);
			}
		}
		#endregion

		#region Loga
		public void GeraLogInclusao(LancamentoProcessoTrabalhista inicial, LancamentoProcessoTrabalhista editado)
		{
			// Each log block is filed under editado.GetHashCode() as the record key.
			foreach (String msgLogEditado in MontaTextoLog(TipoAcaoLog.Adicionado, inicial, editado))
				LogInclusao(editado.GetHashCode(), TipoProcessoLog.LancProcTrab, msgLogEditado);
		}

		private void GeraLogAlteracao(LancamentoProcessoTrabalhista inicial, LancamentoProcessoTrabalhista editado)
		{
			// Verifica se o registro foi alterado de fato.
			String[] blocosDe = MontaTextoLog(TipoAcaoLog.AlteradoDe, inicial, editado);
			// Both sides are built in full before anything is written, so that they can be
			// compared.
			String[] blocosPara = MontaTextoLog(TipoAcaoLog.AlteradoPara, inicial, editado);
			// If the before and after texts are identical, for example a save with no real change,
			// nothing is logged.
			if (!RegistroFoiAlterado(blocosDe, blocosPara))
				return;

			// Efetua o log.
			foreach (String msgLogInicial in blocosDe)
				AlteracaoDe(inicial.GetHashCode(), TipoProcessoLog.LancProcTrab, msgLogInicial);

			foreach (String msgLogEditado in blocosPara)
				AlteracaoPara(editado.GetHashCode(), TipoProcessoLog.LancProcTrab, msgLogEditado);
		}

		private void GeraLogExclusao(LancamentoProcessoTrabalhista inicial)
		{
			foreach (String msgLog in MontaTextoLog(TipoAcaoLog.Excluido, inicial))
				LogExclusao(inicial.GetHashCode(), TipoProcessoLog.LancProcTrab, msgLog);
		}

		/// <summary>
		/// A different number of blocks counts as changed; otherwise blocks are compared in order
		/// with ordinal string equality.
		/// </summary>
		private Boolean RegistroFoiAlterado(String[] blocosDe, String[] blocosPara)
		{
			if (blocosDe.Length != blocosPara.Length)
				return true;

			for (Int32 i = 0; i < blocosDe.Length; ++i)
				if (blocosDe[i] != blocosPara[i])
					return true;

			return false;
		}

		#region Loga Separado
		/// <summary>
		/// Builds the prefix for a verba or empresa item. An inclusion always gets
		/// "&lt;description&gt;:". For a change, an item added or removed gets " Inc.:" or " Exc.:"
		/// on the after side and an empty prefix on the before side. A modified item gets " Alt.:"
		/// on both sides.
		/// </summary>
		private String GetTipoAcao(TipoLancProcTrab eTipo, TipoAcaoLog tipoAcaoLog, TipoAcaoLog tipoAcaoLogTab)
		{
			if (tipoAcaoLog == TipoAcaoLog.Adicionado)
				return EnumHelper.GetDescricao(eTipo) + ":";

			switch (tipoAcaoLogTab)
			{
				case TipoAcaoLog.Adicionado:
					return (tipoAcaoLog == TipoAcaoLog.AlteradoDe) ? String.Empty : EnumHelper.GetDescricao(eTipo) + " Inc.:";
				case TipoAcaoLog.AlteradoDe:
				case TipoAcaoLog.AlteradoPara:
					return EnumHelper.GetDescricao(eTipo) + " Alt.:";
				case TipoAcaoLog.Excluido:
					return (tipoAcaoLog == TipoAcaoLog.AlteradoDe) ?
						String.Empty : (EnumHelper.GetDescricao(eTipo) + " Exc.:");
			}
			return String.Empty;
		}

		/// <summary>
		/// Classifies sub-items. Equal hash codes mean the same item, and Contains (Equals) means
		/// unchanged, so unchanged items are left out. Example: iniciais {A(h1), B(h2)} and
		/// editados {A'(h1), C(h3)}, where A' differs from A. AlteradoDe gives {A}. AlteradoPara
		/// gives A' AlteradoPara, C Adicionado and B Excluido. Any other action returns an empty
		/// dictionary.
		/// </summary>
		private Dictionary<T, TipoAcaoLog> MontaDictionary<T>(TipoAcaoLog tipoAcaoLog, List<T> iniciais, List<T> editados)
			where T : WKObject
		{
			Dictionary<T, TipoAcaoLog> dict = new Dictionary<T, TipoAcaoLog>();
			switch (tipoAcaoLog)
			{
				case TipoAcaoLog.Adicionado:
					foreach (T objTemp in editados)
						dict.Add(objTemp, TipoAcaoLog.Adicionado);
					break;

				case TipoAcaoLog.AlteradoDe:
					List<T> listProcTrab = new List<T>();
					// Before side: initial items that no longer match exactly but still have an
					// edited item with the same hash code, which means they were modified.
					List<T> listProcTrabExcluido = iniciais.FindAll(delegate(T x) { return !editados.Contains(x); });
					listProcTrabExcluido.RemoveAll(delegate(T x) { return !editados.Exists(delegate(T y) { return y.GetHashCode() == x.GetHashCode(); }); });
					foreach (T templateProcTrab in listProcTrabExcluido)
					{
						if (iniciais.Exists(delegate(T x) { return x.GetHashCode() == templateProcTrab.GetHashCode(); })
							&& editados.Exists(delegate(T x) { return x.GetHashCode() == templateProcTrab.GetHashCode(); }))
						{
							dict.Add(templateProcTrab, TipoAcaoLog.AlteradoDe);
						}
					}
					break;

				case TipoAcaoLog.AlteradoPara:
					// After side: edited items with no exact match, plus initial items whose hash
					// code no longer appears among the edited ones, which means they were removed.
					listProcTrab = editados.FindAll(delegate(T x) { return !iniciais.Contains(x); });
					listProcTrab.AddRange(iniciais.FindAll(delegate(T x) { return !editados.Exists(delegate(T y) { return y.GetHashCode() == x.GetHashCode(); }) && !listProcTrab.Exists(delegate(T y) { return y.GetHashCode() == x.GetHashCode(); }); }));
					foreach (T templateProcTrab in listProcTrab)
					{
						// An item known on both sides is a modification, one only in iniciais was
						// removed, and one only in editados was added.
						if (iniciais.Exists(delegate(T x) { return x.GetHashCode() == templateProcTrab.GetHashCode(); }))
						{
							if (editados.Exists(delegate(T x) { return x.GetHashCode() == templateProcTrab.GetHashCode(); }))
								dict.Add(templateProcTrab, TipoAcaoLog.AlteradoPara);
							else
								dict.Add(templateProcTrab, TipoAcaoLog.Excluido);
						}
						else
							dict.Add(templateProcTrab, TipoAcaoLog.Adicionado);
					}
					break;
			}
			return dict;
		}
		#endregion Loga Separado

		/// <summary>
		/// Returns the audit text as blocks of about 980 characters. The header comes from inicial
		/// for deletions and for the before side of a change, and from editado otherwise. Every
		/// action except Excluido reads the sub-lists of both inicial and editado, so both must be
		/// non-null; Excluido logs only the header.
		/// </summary>
		public String[] MontaTextoLog(TipoAcaoLog tipoAcaoLog, LancamentoProcessoTrabalhista inicial, LancamentoProcessoTrabalhista editado = null)
		{
			LancamentoProcessoTrabalhista regTemplate = (tipoAcaoLog == TipoAcaoLog.Excluido || tipoAcaoLog == TipoAcaoLog.AlteradoDe) ? new LancamentoProcessoTrabalhista(inicial) : new LancamentoProcessoTrabalhista(editado);
			StringBuilder log = new StringBuilder();
			List<String> resultLog = new List<String>();
			log.Append("Proc: " + regTemplate.Processo.CodigoProcesso);
			// Only the first non-zero id among funcionario, terceiro and autonomo is named in the
			// header.
			if (regTemplate.IdFuncionario != 0)
				log.Append(", Func: " + GetCodigoFuncionario(regTemplate.IdFuncionario, TipoCadastroEmpregado.Funcionario));
			else if (regTemplate.IdTerceiro != 0)
				log.Append(", Terc: " + GetCodigoFuncionario(regTemplate.IdTerceiro, TipoCadastroEmpregado.TerceiroProcTrab));
			else if (regTemplate.IdAutonomo != 0)
				log.Append(", Auto: " + GetCodigoFuncionario(regTemplate.IdAutonomo, TipoCadastroEmpregado.Autonomo));

			// Grava Textos
			if (tipoAcaoLog != TipoAcaoLog.Excluido)
			{
				// Faz log para Lançamentos de Verba.
				Func<List<String>, Boolean> funcAdicionaLog = delegate(List<String> logProcTrab)
				{
					// Joins the item texts with " |". If they fit within 980 characters together
					// with the current text, they are appended. Otherwise the current text is
					// closed as a block and a new one starts with the items. Example: 900 + 120 =
					// 1020 > 980, so the 900 characters become a block.
					StringBuilder strItem = new StringBuilder();
					strItem.Append(", " + StringHelper.Join(logProcTrab, " |", true));
					if (strItem.Length + log.Length <= 980)
						log.Append(strItem);
					else
					{
						resultLog.Add(log.ToString());
						log.Clear();
						log.Append(strItem);
					}
					return true;
				};

				List<String> listVerbasProcStringFormatada = new List<String>();
				// One text per changed verba: prefix, verba code, value, reference start and end,
				// payment date, eSocial category number and the two FGTS flags.
				foreach (KeyValuePair<VerbaProcessoTrabalhista, TipoAcaoLog> dictTempl in MontaDictionary(tipoAcaoLog, inicial.VerbasProcessoTrabalhista, editado.VerbasProcessoTrabalhista))
				{
					String strTemp = GetTipoAcao(TipoLancProcTrab.TabVerba, tipoAcaoLog, dictTempl.Value);
					strTemp += " " + GetCodigoVerbaProcesso(dictTempl.Key.IdVerba);
					strTemp += " " + dictTempl.Key.Valor.ToString();
					strTemp += " " + dictTempl.Key.InicioReferencia.ToString();
					strTemp += " " + dictTempl.Key.TerminoReferencia.ToString();
					strTemp += " " + dictTempl.Key.DataPagamento.FormatDateTimeToString();
					strTemp += " Categ. eSocial: " + ((Int32)dictTempl.Key.CodigoCategoriaeSocial).ToString();
					strTemp += " FGTS pago: " + (dictTempl.Key.FGTSPagoDireto ? "Sim" : "Não");
					strTemp += " Multa resc. FGTS pago: " + (dictTempl.Key.MultaRescFGTSPagoDireto ? "Sim" : "Não");
					listVerbasProcStringFormatada.Add(strTemp);
				}
				// A group is added only when it has items, so an unchanged group adds nothing to
				// the text.
				if (listVerbasProcStringFormatada.Count > 0)
					funcAdicionaLog(listVerbasProcStringFormatada);

				// Faz log para Lançamentos de Empresa.
				List<String> listEmpProcStringFormatada = new List<String>();
				foreach (KeyValuePair<EmpresaProcessoTrabalhista, TipoAcaoLog> dictTempl in MontaDictionary(tipoAcaoLog, inicial.EmpresasProcessoTrabalhista, editado.EmpresasProcessoTrabalhista))
				{
					String strTemp = GetTipoAcao(TipoLancProcTrab.TabEmpresa, tipoAcaoLog, dictTempl.Value);
					// CodigoReceita is resolved as a reclamatoria code and printed empty when
					// nothing is found.
					strTemp += " " + GetCodigoReclamatoriaTrabalhista(dictTempl.Key.CodigoReceita);
					strTemp += " " + dictTempl.Key.Valor.ToString();
					strTemp += " " + dictTempl.Key.InicioReferencia.ToString();
					strTemp += " " + dictTempl.Key.TerminoReferencia.ToString();
					listEmpProcStringFormatada.Add(strTemp);
				}
				if (listEmpProcStringFormatada.Count > 0)
					funcAdicionaLog(listEmpProcStringFormatada);
			}
			// Whatever remains after the last flush is cut by SplitByLength at 980 on spaces and
			// added after the blocks already closed.
			resultLog.AddRange(log.ToString().SplitByLength(980, ' '));
			return resultLog.ToArray();
		}

		/// <summary>
		/// Shows the person's code, or an empty string when the id is found neither in the cache
		/// nor in the database.
		/// </summary>
		private String GetCodigoFuncionario(UInt32 idFuncionario, TipoCadastroEmpregado tipoCadastroEmpregado)
		{
			FuncionarioSimplificado func = GetFuncionario(idFuncionario, tipoCadastroEmpregado);
			return (func == null) ? String.Empty : func.Codigo.ToString();
		}

		/// <summary>
		/// Shows the verba's Codigo, not its Id, or an empty string when it is not found.
		/// </summary>
		private String GetCodigoVerbaProcesso(UInt16 idVerba)
		{
			VerbaProcesso verbaProc = GetVerbaProcesso(idVerba);
			return (verbaProc == null) ? String.Empty : verbaProc.Codigo.ToString();
		}

		/// <summary>
		/// Because the cache is keyed by Codigo, a cache hit gives back the code that was passed
		/// in; the lookup mainly decides between that code and an empty string.
		/// </summary>
		private String GetCodigoReclamatoriaTrabalhista(UInt32 codReclamTrab)
		{
			ReclamatoriaTrabalhista reclamTrab = GetReclamatoriaTrabalhista(codReclamTrab);
			return (reclamTrab == null) ? String.Empty : reclamTrab.Codigo.ToString();
		}
		#endregion
	}
	#endregion
}
