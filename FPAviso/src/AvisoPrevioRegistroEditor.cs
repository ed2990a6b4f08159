/*
 * Edits the list of aviso prévio records, which are keyed to funcionários, in a Radar grid editor.
 * The records live in one shared list, exposed through a synchronized wrapper, and are reloaded
 * whenever the open empresa changes. The business objects are created lazily against the current
 * empresa and repointed when it changes. Saving runs in OnGravaRegistros, which stores and logs
 * each record and passes on only the ones that succeeded; OnRegistrosGravados then merges those
 * into the list. Deleting starts with checks and a confirmation in Exclui, then goes through
 * OnExcluiRegistros and OnRegistrosExcluidos. GetUltimoDiaTrabalhado walks a funcionário's
 * schedule backwards to find a date.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Helpers;
using TipoProcessoLog = ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog;

namespace FPAviso
{
    public class AvisoPrevioRegistroEditor : RadarRegistroEditor
    {
        /// <summary>
        /// Exclui raises this event with true when the selected record is already cancelled and has
        /// a linked eSocial event. In that case the editor does not delete the record and leaves
        /// the next step to the subscriber.
        /// </summary>
        public delegate void EventoeSocialEventHandler(bool habilitarCancelamento);
        public event EventoeSocialEventHandler PossuiEventoEfetivoeSocial;

        /// <summary>
        /// Replaces the contents of the existing list rather than the list itself, so anything
        /// already bound to DataSource sees the new rows. lista must not be null.
        /// </summary>
        public void SetDataSource(ArrayList lista) 
        {
            ArrayList synchronizedList = CollectionHelper.GetSynchronizedList(this.list);
            synchronizedList.Clear();
            synchronizedList.AddRange(lista.ToArray());
        }
        /// <summary>
        /// Each business object stays null until its property is first read. OnInicializouEmpresa
        /// repoints only the ones already created, and Dispose disposes only those.
        /// </summary>
        private FeriadoBiz feriadoBiz = null;
        private BEMBiz bemBiz = null;
        private AvisoPrevioBiz avisoPrevioBiz = null;
        private AfastamentoBiz afastamentoBiz = null;
        private FuncionarioBiz funcionarioBiz = null;
        private EstabilidadeFolhaBiz estabilidadeBiz = null;
        private FuncionarioFolhaHelper funcionarioHelper = null;

        /// <summary>
        /// Backing store for the grid. It is read and written only through CollectionHelper's
        /// synchronized wrapper, and Dispose sets it to null.
        /// </summary>
        ArrayList list = new ArrayList();

        public AvisoPrevioRegistroEditor()
            : base()
        {
            this.RegistroType = typeof(AvisoPrevio);
            // Removing a new delegate instance in Dispose still detaches this handler, because
            // delegates compare equal by target and method.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
            this.GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
            this.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
            this.ExcluiRegistros += OnExcluiRegistros;
            this.RegistrosExcluidos += OnRegistrosExcluidos;

            // With no empresa open, the list stays empty until InicializouEmpresa fires and
            // OnInicializouEmpresa loads it.
            if (RadarInstance.TemEmpresaAberta) BuscaAvisosPrevios();
        }

        /// <summary>
        /// Built on first access with the empresa that is current at that moment. Later empresa
        /// changes update it in OnInicializouEmpresa.
        /// </summary>
        internal AvisoPrevioBiz AvisoPrevioBiz
        {
            get
            {
                if (avisoPrevioBiz == null)
                    avisoPrevioBiz = new AvisoPrevioBiz(RadarInstance.EmpresaAtual);
                return avisoPrevioBiz;
            }
        }

        internal BEMBiz BEMBiz
        {
            get
            {
                if (bemBiz == null)
                    bemBiz = new BEMBiz(RadarInstance.EmpresaAtual);
                return bemBiz;
            }
        }

        internal AfastamentoBiz AfastamentoBiz
        {
            get
            {
                if (afastamentoBiz == null)
                    afastamentoBiz = new AfastamentoBiz(RadarInstance.EmpresaAtual);
                return afastamentoBiz;
            }
        }

        internal FuncionarioBiz FuncionarioBiz
        {
            get
            {
                if (funcionarioBiz == null)
                    funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
                return funcionarioBiz;
            }
        }

        internal EstabilidadeFolhaBiz EstabilidadeBiz
        {
            get
            {
                if (estabilidadeBiz == null)
                    estabilidadeBiz = new EstabilidadeFolhaBiz(RadarInstance.EmpresaAtual);
                return estabilidadeBiz;
            }
        }

        internal FeriadoBiz FeriadoBiz
        {
            get
            {
                if (feriadoBiz == null)
                    feriadoBiz = new FeriadoBiz(RadarInstance.EmpresaAtual);
                return feriadoBiz;
            }
        }

        /// <summary>
        /// Unlike the Biz objects, this helper is not repointed on an empresa change.
        /// OnInicializouEmpresa disposes it and sets it to null, so the next read builds a new one
        /// for the new empresa.
        /// </summary>
        internal FuncionarioFolhaHelper FuncionarioHelper
        {
            get
            {
                if (funcionarioHelper == null)
                    funcionarioHelper = new FuncionarioFolhaHelper(RadarInstance.EmpresaAtual);
                return funcionarioHelper;
            }
        }

        void BuscaAvisosPrevios()
        {
            ArrayList synchronizedList = CollectionHelper.GetSynchronizedList(list);
            synchronizedList.Clear();
            synchronizedList.AddRange(AvisoPrevioBiz.Busca());
        }

        void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Objects not created yet need no update, because their properties read
            // RadarInstance.EmpresaAtual when they are first built.
            if (avisoPrevioBiz != null) avisoPrevioBiz.Empresa = e.Empresa;
            if (bemBiz != null) bemBiz.Empresa = e.Empresa;
            if (afastamentoBiz != null) afastamentoBiz.Empresa = e.Empresa;
            if (funcionarioBiz != null) funcionarioBiz.Empresa = e.Empresa;
            if (estabilidadeBiz != null) estabilidadeBiz.Empresa = e.Empresa;
            if (feriadoBiz != null) feriadoBiz.Empresa = e.Empresa;
            funcionarioHelper?.Dispose();
            funcionarioHelper = null;

            // Reloads every aviso prévio of the new empresa, so no rows from the previous empresa
            // stay in the list.
            BuscaAvisosPrevios();
        }

        public override object DataSource
        {
            get { return CollectionHelper.GetSynchronizedList(list); }
        }

        /// <summary>
        /// The order of the checks decides the result. A record that is Excluido and also carries
        /// cancellation info yields Exclusao, not Alteracao. Inclusao is chosen only when neither
        /// holds.
        /// </summary>
        public TipoOperacaoEvento GetOperacaoeSocial(AvisoPrevio avisoPrevio)
        {
            if (avisoPrevio.Excluido)
                return TipoOperacaoEvento.Exclusao;
            if (avisoPrevio.InfoCancelamento.PossuiInformacao)
                return TipoOperacaoEvento.Alteracao;
            return TipoOperacaoEvento.Inclusao;
        }

        /// <summary>
        /// The editados and iniciais arrays are parallel: index i holds the edited record and its
        /// original state.
        /// </summary>
        void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection listaRegistros = new RegistroCollection();
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();
            OcorrenciaCollection ocorrenciaCollection = new OcorrenciaCollection();

            for (int i = 0; i < editados.Length; i++)
            {
                AvisoPrevio registro = (AvisoPrevio)editados[i];
                AvisoPrevio inicial = (AvisoPrevio)iniciais[i];

                try
                {
                    // Set before Grava so the save sees which eSocial operation applies.
                    registro.OperacaoeSocial = GetOperacaoeSocial(registro);

                    // Grava takes the record by ref, so the instance logged and stored below is
                    // whatever Grava leaves in registro.
                    AvisoPrevioBiz.Grava(ref registro);

                    GeraLog(registro, inicial);

                    listaRegistros.Add(new Registro(iniciais[i], registro));
                }
                catch (WKConsistenciaException ex)
                {
                    // Only WKConsistenciaException is caught, so any other exception ends the
                    // whole loop. A failed record is left out of listaRegistros, so
                    // OnRegistrosGravados never merges it. If the funcionário cannot be read, the
                    // failure message is dropped.
                    FuncionarioSimplificado f = FuncionarioBiz.LeSimplificado(registro.IdFuncionario);
                    if (f != null)
                        ocorrenciaCollection.Add(new OcorrenciaException(string.Format("{0} - {1}", f.Codigo, f.Nome), ex.Message));
                }
            }
            // All failures collected in the loop are shown together once the loop ends.
            MostraOcorrencias(ocorrenciaCollection);
            // e.Registros is replaced so that later handlers see only the records that were
            // actually saved, each paired with its initial state.
            e.Registros.Clear();
            e.Registros.AddRange(listaRegistros);
        }

        private void MostraOcorrencias(OcorrenciaCollection ocorrencias)
        {
            WKGridColumnCollection colunas = new WKGridColumnCollection(new WKGridColumn[] { new WKGridColumn("Descrição", 180, "Message"), new WKGridColumn("Detalhe", 350, "DetalheMessage") });
            OcorrenciaForm.MostraOcorrencias(ocorrencias, colunas, RadarWinApp.Current.MainForm, "");
        }

        /// <summary>
        /// Only the first selected record is checked, even if more rows are selected.
        /// </summary>
        public override bool Exclui()
        {
            AvisoPrevio avisoPrevio = this.Selecionados[0].Editado as AvisoPrevio;
            PeriodoMovimentacaoBloqueio periodoBloqueio = AvisoPrevioBiz.LePeriodoMovimentacaoBloqueio();

            // DateTime.MinValue means there is no communication date, so the lock-period check is
            // skipped for such records.
            if (avisoPrevio.DataComunicacao != DateTime.MinValue && avisoPrevio.DataComunicacao <= periodoBloqueio.BloquearAte.DataFinal)
            {
                MessageBox.Show(string.Format("Não é permitido excluir avisos prévios com data de demissão menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoBloqueio.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            string mensagem = string.Empty;

            // A record that already carries cancellation info is refused before any eSocial lookup
            // is made.
            if (avisoPrevio.InfoCancelamento.PossuiInformacao)
            {
                MessageBox.Show("Este aviso prévio já foi cancelado e não pode ser excluído.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
           
            // Four outcomes. With a linked event and Cancelado set, the event is raised and
            // nothing is deleted. With a linked event and no cancellation, a warning is added
            // before the prompt. Without a linked event, a cancelled record gets an extra note,
            // and any other record gets just the plain question.
            if (AvisoPrevioBiz.ExisteEventoVinculado(avisoPrevio))
            {
                if (avisoPrevio.Cancelado)
                {
                    PossuiEventoEfetivoeSocial?.Invoke(true);
                    return false;
                }

                mensagem = "Este aviso prévio possui informações já enviadas ao eSocial.\n\n";
            }
            else
            {
                if (avisoPrevio.Cancelado)
                    mensagem = "Aviso prévio ainda não foi enviado ao eSocial e pode ser excluído.\n\n";
            }

            // Deletion goes on through base.Exclui only after the user answers Yes.
            if (MessageBox.Show(mensagem + "Deseja efetuar a exclusão deste aviso prévio?", "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return base.Exclui();

            return false;
        }

        /// <summary>
        /// Each record is deleted and logged in turn. A record that Exclui only marks Excluido
        /// (its eSocial events exist) is passed on with a non-null editado, so the list keeps it;
        /// one deleted for good is removed.
        /// </summary>
        void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registros = new RegistroCollection();
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            for (int i = 0; i < editados.Length; i++)
            {
                AvisoPrevio registro = (AvisoPrevio)editados[i];

                // Exclui takes the record by ref. The Excluido flag read below comes from the
                // instance it leaves in registro.
                AvisoPrevioBiz.Exclui(ref registro);

                // The record's hash code is the log key here, just as in GeraLog.
                base.LogExclusao(registro.GetHashCode(), TipoProcessoLog.AvisoPrevioRecebidoPago, LogFPBiz.CriaMensagem(registro, "", Modulo.Folha));

                registros.Add(new Registro(iniciais[i], (registro.Excluido ? registro : null)));
            }

            e.Registros.Clear();
            e.Registros.AddRange(registros);
        }

        /// <summary>
        /// Matches each result to the list through IndexOf on the initial record, so it relies on
        /// that record's equality. A null editado removes the row, and any other value replaces it
        /// in place. Records not found in the list are ignored.
        /// </summary>
        void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList synchronizedList = CollectionHelper.GetSynchronizedList(list);

            foreach (Registro registro in e.Registros)
            {
                AvisoPrevio inicial = registro.Inicial as AvisoPrevio;
                AvisoPrevio editado = registro.Editado as AvisoPrevio;

                int indexof = synchronizedList.IndexOf(inicial);
                if (indexof != -1)
                {
                    if (editado == null)
                        synchronizedList.RemoveAt(indexof);
                    else
                        synchronizedList[indexof] = editado;
                }
            }
        }
        
        /// <summary>
        /// Id 0 on the initial record marks an inclusion, so the saved record is appended. Any
        /// other record replaces its original row, and a row not found is ignored.
        /// </summary>
        public void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList synchronizedList = CollectionHelper.GetSynchronizedList(list);
            foreach (Registro registro in e.Registros)
            {
                AvisoPrevio inicial = registro.Inicial as AvisoPrevio;
                bool incluindo = inicial.Id == 0;
                if (incluindo)
                {
                    synchronizedList.Add(registro.Editado);
                }
                else
                {
                    int indexof = synchronizedList.IndexOf(registro.Inicial);
                    if (indexof != -1)
                        synchronizedList[indexof] = registro.Editado;
                }
            }
        }

        /// <summary>
        /// Handlers are detached before the business objects are disposed. Only objects that were
        /// actually created are disposed, through the null-conditional calls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
                this.GravaRegistros -= OnGravaRegistros;
                this.RegistrosGravados -= OnRegistrosGravados;
                this.ExcluiRegistros -= OnExcluiRegistros;
                this.RegistrosExcluidos -= OnRegistrosExcluidos;

                afastamentoBiz?.Dispose();
                avisoPrevioBiz?.Dispose();
                bemBiz?.Dispose();
                estabilidadeBiz?.Dispose();
                feriadoBiz?.Dispose();
                funcionarioBiz?.Dispose();
                funcionarioHelper?.Dispose();

                // Once this runs, DataSource and the list-handling methods must not be used.
                list = null;
            }

            base.Dispose(disposing);
        }

        #region Util avisos prévios (PublicMethods)

        /// <summary>
        /// Both public entry points build a filter and then replace the list contents with the
        /// query result, discarding the rows shown before.
        /// </summary>
        public void MostraAvisosPreviosData(DateTime dataInicial, DateTime dataFinal)
        {
            AvisoPrevioFiltro filtro = new AvisoPrevioFiltro();
            filtro.DataInicial = dataInicial;
            filtro.DataFinal = dataFinal;

            MostraAvisosPrevios(filtro);
        }

        public void MostraAvisosPreviosFuncionario(uint idFuncionario)
        {
            AvisoPrevioFiltro filtro = new AvisoPrevioFiltro();
            filtro.AdicionaFuncionario(idFuncionario);

            MostraAvisosPrevios(filtro);
        }

        void MostraAvisosPrevios(AvisoPrevioFiltro filtro)
        {
            ArrayList synchronizedList = CollectionHelper.GetSynchronizedList(list);
            synchronizedList.Clear();
            AvisoPrevio[] resultado = AvisoPrevioBiz.Busca(filtro);
            synchronizedList.AddRange(resultado);
        }

        /// <summary>
        /// Returns dataTerminoAvisoPrevio unchanged unless the reduction is NoInicio and both the
        /// funcionário and the schedule exist. Otherwise it looks for a date among the
        /// funcionário's horários.
        /// </summary>
        public DateTime GetUltimoDiaTrabalhado(Funcionario funcionario, DateTime inicioAvisoPrevio, DateTime dataTerminoAvisoPrevio, TipoReducaoAvisoPrevio tipoReducao)
        {
            if (tipoReducao != TipoReducaoAvisoPrevio.NoInicio)
                return dataTerminoAvisoPrevio;

            // A ideia é rodar as escala dos funcionários de traz para frente a partir da data termino do aviso prévio,
            // respectivamente rodar os horários de traz para frente e descobrir qual foi o último dia trabalhado, que será a data de simulação 
            // de ínicio de um aviso prévio a ser rodado, começando do final para o início
            int qtdLimiteLoop = 7;

            if (funcionario == null)
                return dataTerminoAvisoPrevio;

            using (HorarioBiz horarioBiz = new HorarioBiz(RadarInstance.EmpresaAtual))
            {
                Escala escala = FuncionarioHelper.EscalaBiz.Le(funcionario.IdEscala);
                if (escala == null)
                    return dataTerminoAvisoPrevio;

                // For each turma, the horários are fetched from the first day of the month of
                // inicioAvisoPrevio through dataTerminoAvisoPrevio, then walked from the last
                // entry backwards.
                foreach(Escala.TurmaEscala turmasEscala in escala.GetTurmasEscala())
                {
                    HorarioTrabalho[] horariosView = FuncionarioHelper.EscalaBiz.BuscaHorariosTrabalho(funcionario, cfgHN, new MesAno(inicioAvisoPrevio).DataInicial, dataTerminoAvisoPrevio);

                    if(horariosView.Any())
                    {
                        // Itera os horários do último dia na escala até o primeiro
                        for (int i = horariosView.Length - 1; i >= 0; i--)
                        {
                            // The counter starts at 7, is decremented on every step, and is shared
                            // across turmas, so the first seven entries visited are skipped. With
                            // 10 horários at indices 0–9, indices 9 to 3 are skipped and index 2
                            // is the first one checked.
                            if (qtdLimiteLoop-- > 0)
                                continue;

                            Horario horario = horarioBiz.Le(horariosView[i].IdHorario);
                            if (horario == null)
                                continue;

                            // Days whose horário is Folga or FolgaExtra are not worked days, so
                            // the walk moves on to the next earlier entry.
                            if (horario.TipoHorarioSistema == TipoHorarioSistema.Folga || horario.TipoHorarioSistema == TipoHorarioSistema.FolgaExtra)
                                continue;

                            return horariosView[i].Data;
                        }
                    }
                }
            }

            // Used when no turma yields a worked day past the skipped entries.
            return dataTerminoAvisoPrevio;
        }


        /// <summary>
        /// Shared night-hour window from 22:00 to 05:00, passed to every schedule query in
        /// GetUltimoDiaTrabalhado.
        /// </summary>
        static ConfiguracaoHorarioNoturno cfgHN = new ConfiguracaoHorarioNoturno()
                                                    {
                                                        InicioNoturno = new Hora(22, 0, 0),
                                                        FimNoturno = new Hora(5, 0, 0)
                                                    };

        /// <summary>
        /// Records with Id 0 are logged as inclusions. For existing records, the before and after
        /// values are logged only when RegistroFoiAlterado reports a change, so a save that changes
        /// nothing leaves no log entry.
        /// </summary>
        void GeraLog(AvisoPrevio registro, AvisoPrevio inicial)
        {
            if (inicial.Id != 0)
            {
                MessageDePara message = LogFPBiz.CriaMensagemDePara(inicial, registro, "", Modulo.Folha);
                if (message.RegistroFoiAlterado())
                {
                    base.AlteracaoDe(inicial.GetHashCode(), TipoProcessoLog.AvisoPrevioRecebidoPago, message.De);
                    base.AlteracaoPara(registro.GetHashCode(), TipoProcessoLog.AvisoPrevioRecebidoPago, message.Para);
                }
            }
            else
                base.LogInclusao(registro.GetHashCode(), TipoProcessoLog.AvisoPrevioRecebidoPago, LogFPBiz.CriaMensagem(registro, "", Modulo.Folha));
        }

        #endregion
    }
}
