/*
 * Supplies the records for an editor of events, keeps that list current and writes change-log
 * entries when events are saved. Business objects are created lazily for the current company.
 * OnInicializouEmpresa repoints them to a new company, clears the rule-description cache and
 * reloads the list through Atualiza. Saving runs in two steps: OnGravaRegistros persists each
 * edited event and rebuilds the initial/edited pairs. OnRegistrosGravados then puts the saved
 * objects into the list and logs, per tab, either an inclusion or the before/after text of tabs
 * that changed. Rule names come from a rules class loaded by reflection and cached per rule text.
 */
using System;
using System.Collections;
using System.Drawing.Design;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Objetos;
using WK.Windows;
using ELDETEC.Radar.Windows;
using System.Collections.Generic;
using System.Reflection;
using WK;

namespace DFEvento
{
	[RegistroTypeAttribute(typeof(ELDETEC.Radar.Objetos.Evento))]
	internal sealed class EventoRegistroEditor : RadarRegistroEditor
	{
        #region Propriedades

        /// <summary>
        /// Created on first use with RadarInstance.EmpresaAtual. The other business-object
        /// properties follow the same pattern, and OnInicializouEmpresa updates only those already
        /// created.
        /// </summary>
        internal EventoBiz EventoBiz
        {
            get
            {
                if (eventoBiz == null)
                {
                    eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual);
                }
                return eventoBiz;
            }
        }

        public AcumuladorBiz AcumuladorBiz
        {
            get
            {
                if (acumuladorBiz == null)
                {
                    acumuladorBiz = new AcumuladorBiz(RadarInstance.EmpresaAtual);
                }
                return acumuladorBiz;
            }
        }

        public VinculoBiz VinculoBiz
        {
            get
            {
                if (vinculoBiz == null)
                {
                    vinculoBiz = new VinculoBiz(RadarInstance.EmpresaAtual);
                }
                return vinculoBiz;
            }
        }

        public SituacaoBiz SituacaoBiz
        {
            get
            {
                if (situacaoBiz == null)
                {
                    situacaoBiz = new SituacaoBiz(RadarInstance.EmpresaAtual);
                }
                return situacaoBiz;
            }
        }

        /// <summary>
        /// Re-read on every access: true when any command-line argument equals -S, ignoring case.
        /// Atualiza passes it to EventoBiz.Busca.
        /// </summary>
        public bool TabelaEditar
        {
            get
            {
                string[] arguments = Environment.GetCommandLineArgs();
                foreach (string parameters in arguments)
                {
                    if (parameters.ToUpper().Equals("-S"))
                        return true;
                }
                return false;
            }
        }

        AdicionalBiz AdicionalBiz
        {
            get
            {
                if (adicionalBiz == null)
                {
                    adicionalBiz = new AdicionalBiz(RadarInstance.EmpresaAtual);
                }
                return adicionalBiz;
            }
        }

        MediaEventoBiz MediaEvtoBiz
        {
            get
            {
                if (mediaEvtoBiz == null)
                {
                    mediaEvtoBiz = new MediaEventoBiz(RadarInstance.EmpresaAtual);
                }
                return mediaEvtoBiz;
            }
        }

        /// <summary>
        /// Loads the rules type on first access. MontaMethodInfos also sets regraBiz, so code that
        /// uses regraBiz must touch this property first.
        /// </summary>
        private MethodInfo MethodInfoRegra
        {
            get
            {
                if (methodInfoRegra == null)
                {
                    this.MontaMethodInfos();
                }
                return methodInfoRegra;
            }
        }

        #endregion Propriedades

        /// <summary>
        /// Backing store of the editor's data. Reads and writes here go through
        /// ArrayList.Synchronized wrappers, which all lock on this same list's SyncRoot.
        /// </summary>
        ArrayList list = new ArrayList();
        private EventoBiz eventoBiz;
        private BaseBiz regraBiz;
        private AcumuladorBiz acumuladorBiz;
        private VinculoBiz vinculoBiz;
        private AdicionalBiz adicionalBiz;
        private MediaEventoBiz mediaEvtoBiz;
        private SituacaoBiz situacaoBiz;
        private MethodInfo methodInfoRegra;
        /// <summary>
        /// Maps rule text to its description, null entries included. Created in the constructor
        /// only outside design mode, and cleared on company change.
        /// </summary>
        private Dictionary<string, RegraDescricao> regrasDescricaoDictionary;

        /// <summary>
        /// Replaces the list contents in place rather than swapping the reference, so a wrapper
        /// already handed out by DataSource sees the new items.
        /// </summary>
        public void SetDataSource(ArrayList Lista)
        {
            ArrayList data = ArrayList.Synchronized(list);
            data.Clear();
            data.AddRange(Lista.ToArray());
        }

		public EventoRegistroEditor()
		{            
			// Handlers and the cache are set up only at run time; in design mode
			// regrasDescricaoDictionary stays null.
			if (!this.DesignMode)
			{
				RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
				this.GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
				this.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
                this.regrasDescricaoDictionary = new Dictionary<string, RegraDescricao>();

                
            }
		}

        private void MontaMethodInfos()
        {
            // Loads the assembly by partial name. GetType with true throws instead of returning
            // null if the type is missing, and the instance is built through a constructor taking
            // the current company.
            Assembly assemblyRegra = ReflectionHelper.LoadAssemblyFromGACPartialName("ELDETEC.Radar.Folha.Biz", "FP");
            Type typeRegra = assemblyRegra.GetType("ELDETEC.Radar.Folha.Biz.RegraBiz", true);
            this.regraBiz = Activator.CreateInstance(typeRegra, RadarInstance.EmpresaAtual) as BaseBiz;
            // Picks the LeDescricao overload that takes one string; GetRegraDescricao invokes it
            // on regraBiz.
            this.methodInfoRegra = typeRegra.GetMethod("LeDescricao", new Type[] { typeof(string) });

        }

        protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                // Removing new delegate instances works because delegates compare equal by target
                // and method, so these lines undo the constructor's subscriptions.
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
                this.GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
                this.RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
            }
            base.Dispose(disposing);
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
            // Only business objects already created are repointed; those not yet created take the
            // new company when first built.
            if (eventoBiz != null)
                eventoBiz.Empresa = e.Empresa;
            if (regraBiz != null)
                regraBiz.Empresa = e.Empresa;
            if (acumuladorBiz != null)
                acumuladorBiz.Empresa = e.Empresa;
            if (adicionalBiz != null)
                adicionalBiz.Empresa = e.Empresa;
            if (mediaEvtoBiz != null)
                mediaEvtoBiz.Empresa = e.Empresa;
            if (situacaoBiz != null)
                situacaoBiz.Empresa = e.Empresa;
            if (vinculoBiz != null)
                vinculoBiz.Empresa = e.Empresa;
            // Rule descriptions are read for a company, so the cache is emptied before the list is
            // reloaded.
            if (regrasDescricaoDictionary != null)
                regrasDescricaoDictionary.Clear();
            
            Atualiza();
        }

        public void Atualiza()
        {
            ArrayList data = ArrayList.Synchronized(list);
            data.Clear();
            data.AddRange(EventoBiz.Busca(TabelaEditar));
        }

        public override object DataSource
        {
            get { return ArrayList.Synchronized(list); }
        }

		/// <summary>
		/// Pairs editados[i] with iniciais[i], so both arrays must have the same length and order.
		/// Grava takes the event by ref, and whatever object it leaves there becomes the edited
		/// side of the new pair that replaces e.Registros.
		/// </summary>
		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection regs = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();

			for (int i = 0; i < editados.Length; i++)
			{
				Evento editado = (Evento) editados[i];
				EventoBiz.Grava(ref editado);
				regs.Add(new Registro(iniciais[i], editado));
			}

			e.Registros.Clear();
			e.Registros.AddRange(regs);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
            ArrayList data = ArrayList.Synchronized(list);
            foreach (Registro reg in e.Registros)
			{
			    Evento evInicial = (Evento)reg.Inicial;
			    // An initial Id of 0 marks a new event: it is appended to the list and logged as
			    // an inclusion.
			    bool inclusao = evInicial.Id == 0;
				if (inclusao)
				{
					data.Add(reg.Editado);
                    GeraLogInclusao(reg.Editado as Evento);
					continue;
				}
				// IndexOf finds the old object in the list by Equals. If it is not there, the list
				// is left as is and no change is logged.
				int index = data.IndexOf(reg.Inicial);
				if (index != -1)
				{
					data[index] = reg.Editado;
                    GeraLogAlteracao(reg.Inicial as Evento, reg.Editado as Evento);
                }
			}
		}

        #region Geração de Log de Mudanças

        /// <summary>
        /// Writes four inclusion entries, one per tab, all keyed by the event's hash code.
        /// </summary>
        private void GeraLogInclusao(Evento evento)
        { 
			LogInclusao(evento.GetHashCode(), RadarLog.TipoProcessoLog.TabelaEventos, string.Format("{0}: {1}", "Pasta Principal", TextoPastaPrincipal(evento)));
			LogInclusao(evento.GetHashCode(), RadarLog.TipoProcessoLog.TabelaEventos, string.Format("{0}: {1}", "Pasta Acumuladores", TextoPastaAcumuladores(evento)));
			LogInclusao(evento.GetHashCode(), RadarLog.TipoProcessoLog.TabelaEventos, string.Format("{0}: {1}", "Pasta Bases", TextoPastaBases(evento)));
			LogInclusao(evento.GetHashCode(), RadarLog.TipoProcessoLog.TabelaEventos, string.Format("{0}: {1}", "Pasta Filtro", TextoPastaFiltro(evento)));
	    }

        private void GeraLogAlteracao(Evento eventoDe, Evento eventoPara)
        { 
            // The text of each tab is built for the old and new event and compared. Only tabs
            // whose text differs get a De/Para pair, so an edit touching just the filters logs
            // only Pasta Filtro.
            string textoDe = string.Empty;
            string textoPara = string.Empty;

            // ------------------------- Pasta Principal --------------------------------------- 
            textoDe = TextoPastaPrincipal(eventoDe);
            textoPara = TextoPastaPrincipal(eventoPara);
            if (textoDe != textoPara)
            {
			    AlteracaoDe(eventoDe.GetHashCode(), RadarLog.TipoProcessoLog.TabelaEventos, string.Format("{0}: {1}", "Pasta Principal", textoDe));
			    AlteracaoPara(eventoPara.GetHashCode(), RadarLog.TipoProcessoLog.TabelaEventos, string.Format("{0}: {1}", "Pasta Principal", textoPara));
            }
            // ------------------------- Pasta Acumuladores ------------------------------------
            textoDe = TextoPastaAcumuladores(eventoDe);
            textoPara = TextoPastaAcumuladores(eventoPara);
            if (textoDe != textoPara)
            {
			    AlteracaoDe(eventoDe.GetHashCode(), RadarLog.TipoProcessoLog.TabelaEventos, string.Format("{0}: {1}", "Pasta Acumuladores", textoDe));
			    AlteracaoPara(eventoPara.GetHashCode(), RadarLog.TipoProcessoLog.TabelaEventos, string.Format("{0}: {1}", "Pasta Acumuladores", textoPara));
            }            
            // ------------------------- Pasta Bases --------------------------------------------
            textoDe = TextoPastaBases(eventoDe);
            textoPara = TextoPastaBases(eventoPara);
            if (textoDe != textoPara)
            {
			    AlteracaoDe(eventoDe.GetHashCode(), RadarLog.TipoProcessoLog.TabelaEventos, string.Format("{0}: {1}", "Pasta Bases", textoDe));
			    AlteracaoPara(eventoPara.GetHashCode(), RadarLog.TipoProcessoLog.TabelaEventos, string.Format("{0}: {1}", "Pasta Bases", textoPara));
            }
            // ------------------------- Pasta Filtro -------------------------------------------
            textoDe = TextoPastaFiltro(eventoDe);
            textoPara = TextoPastaFiltro(eventoPara);
            if (textoDe != textoPara)
            {
			    AlteracaoDe(eventoDe.GetHashCode(), RadarLog.TipoProcessoLog.TabelaEventos, string.Format("{0}: {1}", "Pasta Filtro", textoDe));
			    AlteracaoPara(eventoPara.GetHashCode(), RadarLog.TipoProcessoLog.TabelaEventos, string.Format("{0}: {1}", "Pasta Filtro", textoPara));
            }
        }

        private string TextoPastaPrincipal(Evento evento)
        {
            string textoLog = string.Empty;

            if (evento != null)
            {
                // The rule description is looked up once and shared by the rule-name and value
                // parts; a null event gives an empty string.
                RegraDescricao regraDesc = GetRegraDescricao(evento);
                textoLog = string.Format("Código: {0} - {1} - Tipo: {2} - Regra: {3} - {4} - {5} - Inativo Desde: {6} - Reativar a partir de: {7}", evento.Codigo, evento.Descricao, evento.Tipo.GetDescricao(),
                                        FormataNomeRegra(regraDesc), FormataValorPercentual(regraDesc, evento.ValorParaCalculo), FormataValoresAdicionalMedia(evento),
                                        evento.InativoDesde.FormatDateTimeToString(), FormataDataReativo(evento)); 
            }
            return textoLog;
        }

        private string TextoPastaAcumuladores(Evento evento)
        {
            string textoLog = string.Empty;

            if (evento != null)
            {
                textoLog = string.Format("Código: {0} - {1} - {2}", evento.Codigo, evento.Descricao, FormataGrupoAcumuladores(evento));
            }
    
            return textoLog;
        }        

        private string TextoPastaBases(Evento evento)
        {
            string textoLog = string.Empty;

            if (evento != null)
            {
                textoLog = string.Format("Código: {0} - {1} - {2}", evento.Codigo, evento.Descricao, FormataBases(evento));
            }
    
            return textoLog;
        }

        private string TextoPastaFiltro(Evento evento)
        {
            string textoLog = string.Empty;

            if (evento != null)
            {
                textoLog = string.Format("Código: {0} - {1} - Vínculos selecionados: {2} - Desconsiderar Selecionados: {3} - Situações selecionadas: {4} - Desconsiderar Selecionados: {5} - Folhas selecionadas: {6} - Desconsiderar Selecionadas: {7} - Salários Selecionados: {8} - Desconsiderar Selecionados: {9}", 
                                                 evento.Codigo, evento.Descricao, FormataCodigosVinculos(evento), evento.DesconsideraVinculo ? "Marcado" : "Desmarcado", 
                                                 FormataDescricaoSituacoes(evento), evento.DesconsideraSituacao ? "Marcado" : "Desmarcado",
                                                 FormataDescricaoFolhas(evento), evento.DesconsideraTipoFolha ? "Marcado" : "Desmarcado",
                                                 FormataDescricaoSalarios(evento), evento.DesconsideraTipoSalario ? "Marcado" : "Desmarcado");
            }
    
            return textoLog;
        }

        private string FormataValorPercentual(RegraDescricao regraDescricao, Decimal valorParaCalculo)
        {
            string res = string.Empty;
            // Only Percentual and Valor produce text, e.g. Percentual with 12.5 gives "Percentual:
            // " plus its formatted value. Any other type, or no rule, yields an empty string.
            if (regraDescricao != null)
            {
                switch (regraDescricao.TipoValorCalculado)
                {
                    case TipoValorRegra.Percentual:
                        res = string.Format("Percentual: {0}", valorParaCalculo.FormatDecimalToString());
                        break;

                    case TipoValorRegra.Valor:
                        res = string.Format("Valor: {0}", valorParaCalculo.FormatDecimalToString());
                        break;
                }
            }

            return res;
        }

        private string FormataNomeRegra(RegraDescricao regraDescricao)
        {
            if (regraDescricao == null)
            {
                return string.Empty;
            }
            return regraDescricao.Nome;
        }

        private string FormataDataReativo(Evento evento)
        {
            if (evento != null)
            {
                // Uses the history entry for today; with none, DateTime.MinValue is formatted
                // instead of returning an empty string.
                if (evento.GetHistoricoData(DateTimeHelper.Today) != null)
                {
                    return evento.GetHistoricoData(DateTimeHelper.Today).DataHistorico.FormatDateTimeToString();
                }
                else
                    return DateTime.MinValue.FormatDateTimeToString();
            }
            else
                return string.Empty;
        }


        private string FormataValoresAdicionalMedia(Evento evento)
        {
            string txtRetorno = string.Format("Adicionais/Média: (Nenhum)");

            if (evento == null)
            {
                return txtRetorno;
            }

            // A media link takes precedence: when IdMediaEvento is set, additionals are not listed
            // at all, and a media record that cannot be read shows code 0.
            if (evento.IdMediaEvento != 0)
            {
                MediaEvento objMediaEvento = this.MediaEvtoBiz.Le(evento.IdMediaEvento) as MediaEvento;
                txtRetorno = string.Format("Média: {0}", objMediaEvento != null ? objMediaEvento.Codigo : (UInt16) 0);
                
                return txtRetorno;
            }

            if (evento.IdsAdicionais.Length > 0)
            {
                string txtAdicionais = string.Empty;
		        // Zero ids are skipped and ids with no record show "-". For example, ids {3, 0, 7}
		        // whose records have codes 10 and 12 give "Adicionais: 10, 12" once the trailing
		        // ", " is cut.
		        foreach (ushort idAdic in evento.IdsAdicionais)
		        {
                    if (idAdic != (ushort) 0)
                    {
                       Adicional adic = this.AdicionalBiz.Le(idAdic) as Adicional;
                       txtAdicionais += string.Format("{0}, ", adic != null ? adic.Codigo.ToString() : "-");
                    }
                }

                if (txtAdicionais.Length > 2)
                {
                   txtAdicionais = txtAdicionais.Substring(0, txtAdicionais.Length - 2);
                }

                // If every id was zero the text is "Adicionais: (Nenhum)", unlike the
                // "Adicionais/Média: (Nenhum)" default used when the array is empty.
                txtRetorno = string.Format("Adicionais: {0}", txtAdicionais != string.Empty ? txtAdicionais : "(Nenhum)");

                return txtRetorno;
            }
            
            return txtRetorno;        
        }

        private string FormataGrupoAcumuladores(Evento evento)
        {
            string txtAcumuladores = "(Nenhum)";
            if (evento != null)
            {
                string txtAcumulador = string.Empty;
                if (evento.GetAcumuladores().Length > 0)
                {
                    foreach (ELDETEC.Radar.Objetos.Acumulador acum in evento.GetAcumuladores())
                    {
                        // Each accumulator becomes its type description followed by (+) for
                        // addition and (-) for any other operation.
                        txtAcumulador += string.Format("{0} ({1}), ", acum.Tipo.GetDescricao(), (acum.Operacao == TipoOperacao.Adicao) ? "+" : "-");
                    }

                    if (txtAcumulador.Length > 2)
                    {
                        txtAcumulador = txtAcumulador.Substring(0, txtAcumulador.Length - 2);
                    }
                    txtAcumuladores = string.Format("Acumulador(es): {0}", txtAcumulador);
                }
            }
            return txtAcumuladores;
        }

        private string FormataBases(Evento evento)
        {
            string txtBases = "(Nenhum)";
            if (evento != null)
            {
                string txtBase = string.Empty;
                EventoSistema eventoSistema;

                if (evento.GetBasesCalculo().Length > 0)
                {
                    foreach (ELDETEC.Radar.Objetos.BaseCalculoEvento bases in evento.GetBasesCalculo())
                    {
                        // Rubric bases are shown by the code of the referenced event, read through
                        // EventoBiz, or "-" if it is not found; other bases are shown by their
                        // type description.
                        if (bases.TipoBaseEvento == TipoBaseEvento.Rubrica)
                        {
                            eventoSistema = EventoBiz.Le(bases.IdEvento);
                            txtBase += string.Format("Rubrica {0} - {1} ({2}), ", eventoSistema != null ? eventoSistema.Codigo.ToString() : "-", bases.TipoValorEvento.GetDescricao(), (bases.TipoOperacao == TipoOperacao.Adicao) ? "+" : "-");
                        }
                        else
                        {
                            txtBase += string.Format("{0} ({1}), ", bases.TipoBaseEvento.GetDescricao(), (bases.TipoOperacao == TipoOperacao.Adicao) ? "+" : "-");
                        }
                    }

                    if (txtBase.Length > 2)
                    {
                        txtBase = txtBase.Substring(0, txtBase.Length - 2);
                    }
                    txtBases = string.Format("Base(s): {0}", txtBase);
                }

            }
            return txtBases;
        }

        /// <summary>
        /// Unlike the accumulator and base texts, this method and the three after it return the
        /// bare comma-separated list without a label, and fall back to (Nenhum) for an empty list
        /// or null event.
        /// </summary>
        private string FormataCodigosVinculos(Evento evento)
        {
            string txtVinculosRetorno = "(Nenhum)";
            if (evento != null)
            {
                if (evento.GetVinculos().Length > 0)
                {
                    string txtVinculos = string.Empty;
                    Vinculo vinculo;

                    foreach (ushort idvinculo in evento.GetVinculos())
                    {
                        vinculo = VinculoBiz.Le(idvinculo) as Vinculo;
                        txtVinculos += string.Format("{0}, ", vinculo != null ? vinculo.Codigo.ToString() : "-");
                    }

                    if (txtVinculos.Length > 2)
                    {
                        txtVinculos = txtVinculos.Substring(0, txtVinculos.Length - 2);
                    }
                    return txtVinculos;
                }
            }
            return txtVinculosRetorno;
        }

        private string FormataDescricaoSituacoes(Evento evento)
        {
            string TxtSituacoesRetorno = "(Nenhum)";
            if (evento != null)
            {
                if (evento.GetSituacoes().Length > 0)
                {
                    string txtSituacoes = string.Empty;

                    foreach (TipoSituacao tipoSituacao in evento.GetSituacoes())
                    {
                        txtSituacoes += string.Format("{0}, ", tipoSituacao.GetDescricao());
                    }

                    if (txtSituacoes.Length > 2)
                    {
                        txtSituacoes = txtSituacoes.Substring(0, txtSituacoes.Length - 2);
                    }
                    return txtSituacoes;
                }
            }
            return TxtSituacoesRetorno;
        }

        private string FormataDescricaoFolhas(Evento evento)
        {
            string txtFolhasRetorno = "(Nenhum)";
            if (evento != null)
            {
                if (evento.GetTiposFolhas().Length > 0)
                {
                    string txtFolhas = string.Empty;

                    foreach (TipoFolha tipoFolha in evento.GetTiposFolhas())
                    {
                        txtFolhas += string.Format("{0}, ", tipoFolha.GetDescricao());
                    }

                    if (txtFolhas.Length > 2)
                    {
                        txtFolhas = txtFolhas.Substring(0, txtFolhas.Length - 2);
                    }
                    return txtFolhas;
                }
            }
            return txtFolhasRetorno;
        }

        private string FormataDescricaoSalarios(Evento evento)
        {
            string txtSalariosRetorno = "(Nenhum)";
            if (evento != null)
            {
                if (evento.GetTiposSalarios().Length > 0)
                {
                    string txtSalarios = string.Empty;

                    foreach (TipoSalario tipoSalario in evento.GetTiposSalarios())
                    {
                        txtSalarios += string.Format("{0}, ", tipoSalario.GetDescricao());
                    }

                    if (txtSalarios.Length > 2)
                    {
                        txtSalarios = txtSalarios.Substring(0, txtSalarios.Length - 2);
                    }
                    return txtSalarios;
                }
            }
            return txtSalariosRetorno;
        }


        #endregion Geração de Log de Mudanças


        public RegraDescricao GetRegraDescricao(Evento evento)
        {
            return this.GetRegraDescricao(evento.Regra);
        }

        /// <summary>
        /// Returns the rule's name, or an empty string when the event has no rule or the lookup
        /// gave null.
        /// </summary>
        public string GetNomeRegra(Evento evento)
        {
            RegraDescricao reg = this.GetRegraDescricao(evento);
            if (reg != null)
                return reg.Nome;
            return string.Empty;
        }

        public RegraDescricao GetRegraDescricao(string regra)
        {
            // Empty rule text gives null without caching. Otherwise results are cached per rule,
            // null included, and a failing invoke also caches null, so it is not retried until the
            // cache is cleared on company change.
            if (regra == string.Empty)
                return null;

            if (this.regrasDescricaoDictionary.ContainsKey(regra))
                return this.regrasDescricaoDictionary[regra];
            
            try
            {
                // MethodInfoRegra is evaluated before its argument this.regraBiz, so on the first
                // call MontaMethodInfos has already set regraBiz.
                this.regrasDescricaoDictionary[regra] = this.MethodInfoRegra.Invoke(this.regraBiz, new object[] { regra }) as RegraDescricao;
            }
            catch
            {
                this.regrasDescricaoDictionary[regra] = null;
            }
            return this.regrasDescricaoDictionary[regra];
        }

    }
}
