/*
 * Provides the record editor for EvtosProgramados lists and the program's entry point. Busca
 * builds an EvtosProgramadosFiltro, keeps it in a field, and loads and sorts the matching records
 * into the inherited list; OnRootSelecionado later reuses that filter when it gets no filtered
 * list. Saving and deleting run through base-class events: OnGravaRegistros and OnExcluiRegistros
 * write through EvtosProgramadosBiz, and OnRegistrosGravados and OnRegistrosExcluidos update the
 * list, counters, log and FiltroHelper. Exclui checks the blocking period, the record's origin and
 * a confirmation before calling the base. MontaTextoLog turns a record into log text chunks.
 */
using System;
using System.Collections;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Filtro;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Windows.RadarDataForm;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace DFEvProg
{
    [RegistroType(typeof(EvtosProgramados))]
    public class EvtosProgramadosRegistroEditor : RubricasProgramadasRegistroEditorBase
    {
        /// <summary>
        /// Set by the full Busca overload and read by OnRootSelecionado, so it is null until Busca
        /// has run.
        /// </summary>
        private EvtosProgramadosFiltro filtro;

        /// <summary>
        /// Must be assigned before records are saved or deleted, since OnRegistrosGravados and
        /// OnRegistrosExcluidos call it directly.
        /// </summary>
        public FiltroHelper<EvtosProgramados> FiltroHelper { get; set; }
        
        /// <summary>
        /// Replaces the contents of the inherited list, not of the argument, with the items of
        /// lista, going through a synchronized wrapper of that list.
        /// </summary>
        public void SetDataSource(ArrayList lista)
        {
            ArrayList listaProgs = ArrayList.Synchronized(list);
            listaProgs.Clear();
            listaProgs.AddRange(lista.ToArray());
        }

        public EvtosProgramadosRegistroEditor()
        {
            // Handlers are attached only at run time and are detached in Dispose when disposing is
            // true.
            if (!base.DesignMode)
            {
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
                GravaRegistros -= OnGravaRegistros;
                RegistrosGravados -= OnRegistrosGravados;
                ExcluiRegistros -= OnExcluiRegistros;
                RegistrosExcluidos -= OnRegistrosExcluidos;
            }

            base.Dispose(disposing);
            GC.Collect(GC.MaxGeneration);
        }
        
        public void Busca()
        {
            // Zero ids and Competencia.MinValue mean no filter on that field, and a MinValue start
            // takes the period from the blocking settings.
            Busca(0, 0, Competencia.MinValue, Competencia.MinValue);
        }

        public void Busca(uint idFuncionario)
        {
            Busca(idFuncionario, 0, Competencia.MinValue, Competencia.MinValue);
        }

        public void Busca(ushort idEvento)
        {
            Busca(0, idEvento, Competencia.MinValue, Competencia.MinValue);
        }

        public void Busca(Competencia competencia)
        {
            // Passes the same competência as both bounds, so the range starts and ends at that
            // value.
            Busca(0, 0, competencia, competencia);
        }

        public void Busca(Competencia competenciaInicial, Competencia competenciaFinal)
        {
            Busca(0, 0, competenciaInicial, competenciaFinal);
        }

        public void Busca(uint idFuncionario, ushort idEvento, Competencia competenciaInicial, Competencia competenciaFinal)
        {
            // A new filter replaces the stored one on each call, so OnRootSelecionado repeats the
            // most recent search.
            filtro = new EvtosProgramadosFiltro();

            if (idFuncionario > 0)
            {
                filtro.IdFuncionario = idFuncionario;
            }
            if (idEvento > 0)
            {
                filtro.IdEvento = idEvento;
            }
            // Only the start is tested: when it is MinValue, competenciaFinal is ignored and both
            // bounds come from InicioVisualizacao and TerminoVisualizacao. For example, Busca(5u)
            // filters employee 5 over that visualization period.
            if (competenciaInicial == Competencia.MinValue)
            {
                PeriodoMovimentacaoBloqueio periodoMovimentacao = EvtosProgramadosBiz.LePeriodoMovimentacaoBloqueio();
                filtro.CompetenciaInicial = new Competencia(periodoMovimentacao.InicioVisualizacao);
                filtro.CompetenciaFinal = new Competencia(periodoMovimentacao.TerminoVisualizacao);
            }
            else
            {
                filtro.CompetenciaInicial = competenciaInicial;
                filtro.CompetenciaFinal = competenciaFinal;
            }
            // Complementary records are included whatever overload was called.
            filtro.IncluirComplementares = true;
            
            EvtosProgramados[] progs = EvtosProgramadosBiz.Busca(filtro);
            Array.Sort<EvtosProgramados>(progs);

            ArrayList listaProgs = ArrayList.Synchronized(list);
            listaProgs.Clear();
            listaProgs.AddRange(progs);
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            // Edited and initial arrays are paired by index, so both must have the same length and
            // order.
            RegistroCollection novaCol = new RegistroCollection();
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            for (int i = 0; i < editados.Length; i++)
            {
                EvtosProgramados programadoEditado = (EvtosProgramados)editados[i];
                EvtosProgramados programadoInicial = (EvtosProgramados)iniciais[i];

                // An existing record whose CompetenciaGravacao changed is deleted and saved again
                // with Id 0 rather than updated in place.
                if (programadoInicial.Id != 0 && programadoInicial.CompetenciaGravacao != programadoEditado.CompetenciaGravacao)
                {
                    EvtosProgramadosBiz.Exclui(programadoInicial);
                    programadoEditado.Id = 0;
                    programadoEditado.AtualizarDataInclusao = false; // Indica que retem data de inclusao do registro inicial
                }

                EvtosProgramadosBiz.Grava(ref programadoEditado);
                // Grava takes the record by ref, so the pair is built from the instance it leaves
                // in programadoEditado.
                novaCol.Add(new Registro(iniciais[i], programadoEditado));
            }

            // The event's records are replaced with these pairs so later handlers see the saved
            // values; a moved record still has a nonzero initial Id, so OnRegistrosGravados counts
            // it as an alteration.
            e.Registros.Clear();
            e.Registros.AddRange(novaCol);            
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            // Only deletes through EvtosProgramadosBiz; the list, log and FiltroHelper are updated
            // in OnRegistrosExcluidos.
            foreach (EvtosProgramados programadoInicial in e.Registros.GetIniciais())
            {
                //Exclui o registro
                EvtosProgramadosBiz.Exclui(programadoInicial);
            }
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList listaProgs = ArrayList.Synchronized(list);
            foreach (Registro registro in e.Registros)
            {
                EvtosProgramados programadoInicial = (EvtosProgramados)registro.Inicial;
                // A record not found in the list is still logged and passed to FiltroHelper.
                int posLista = listaProgs.IndexOf(programadoInicial);

                if (posLista != -1)
                {
                    listaProgs.RemoveAt(posLista);
                }

                //Gera log de exclusão
                GeraLogExclusao(programadoInicial, RadarLog.TipoProcessoLog.EventosProgramados);
                FiltroHelper.ExcluiRegistro(x => x.Codigo, programadoInicial);
            }
        }

        public override bool Exclui()
        {
            PeriodoMovimentacaoBloqueio periodoMovimentacao = EvtosProgramadosBiz.LePeriodoMovimentacaoBloqueio();
            // The checks below use the first entry of Selecionados.
            EvtosProgramados evtoPog = Selecionados[0].Editado as EvtosProgramados;

            // Refuses with a warning when CompetenciaInicial, converted by ParaMesAno, is less
            // than or equal to BloquearAte.
            if (evtoPog.CompetenciaInicial.ParaMesAno() <= periodoMovimentacao.BloquearAte)
            {
                string mensagem = String.Format("Não é permitido excluir rubricas programadas com competência inicial menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());
                System.Windows.Forms.MessageBox.Show(mensagem, "Radar Empresarial", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }

            // Records with Integracao origin cannot be deleted from this editor.
            if (evtoPog.TipoOrigemRegistro == TipoOrigemRegistro.Integracao)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Não é possível efetuar a exclusão de rubricas programadas geradas por integração.",
                    "Radar Empresarial",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }

            //Pergunta ao usuário se ele realmente deseja excluir
            System.Windows.Forms.DialogResult resposta = System.Windows.Forms.MessageBox.Show(
                "Tem certeza que deseja excluir esta rubrica programada?",
                "Radar Empresarial",
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question,
                System.Windows.Forms.MessageBoxDefaultButton.Button1);

            // The && short-circuits, so base.Exclui runs only after a Yes answer.
            return resposta.Equals(System.Windows.Forms.DialogResult.Yes) && base.Exclui();
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList listaProgs = ArrayList.Synchronized(list);
            foreach (Registro registro in e.Registros)
            {
                EvtosProgramados programadoInicial = (EvtosProgramados)registro.Inicial;
                EvtosProgramados programadoEditado = (EvtosProgramados)registro.Editado;
                // A zero initial Id marks an inclusion; any other value is an alteration,
                // including records that OnGravaRegistros moved to a new CompetenciaGravacao.
                bool inclusaoRegistro = programadoInicial.Id == 0;

                if (inclusaoRegistro)
                {
                    // se chegou aqui, adiciona o novo registro incluido na lista
                    base.RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
                    listaProgs.Add(registro.Editado);
                    GeraLogInclusao(programadoEditado, RadarLog.TipoProcessoLog.EventosProgramados);
                }
                else
                {
                    base.RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();
                    int posLista = listaProgs.IndexOf(registro.Inicial);
                    if (posLista != -1)
                    {
                        // Replaces the initial instance at the same position; if it is not found
                        // the list is left unchanged, but the log is still written.
                        listaProgs[posLista] = registro.Editado;
                    }
                    //Gera Log de alteração  
                    GeraLogAlteracao(programadoInicial, programadoEditado, RadarLog.TipoProcessoLog.EventosProgramados);
                }
                // Runs for both inclusions and alterations, keyed by Codigo.
                FiltroHelper.AtualizaRegistros(x => x.Codigo, programadoEditado);
            }
        }

        public void OnRootSelecionado(IList<EvtosProgramados> listaFiltrada)
        {
            // A non-empty filtered list replaces the contents directly, while a null or empty one
            // reloads from EvtosProgramadosBiz with the filter stored by the last Busca.
            ArrayList listaProgs = ArrayList.Synchronized(this.list);
            listaProgs.Clear();

            if (listaFiltrada != null && listaFiltrada.Any())
            {
                listaProgs.AddRange(listaFiltrada.ToArray());
                return;
            }

            EvtosProgramados[] progs = EvtosProgramadosBiz.Busca(this.filtro);
            Array.Sort<EvtosProgramados>(progs);
            listaProgs.AddRange(progs);

        }

        public override string[] MontaTextoLog(WKObject obj)
        {
            // Throws InvalidCastException if obj is not an EvtosProgramados.
            EvtosProgramados programado = (EvtosProgramados)obj;
            StringBuilder log = new StringBuilder();
            List<string> logs = new List<string>();

            //não deveria nunca acontecer que um unico calculo, temenha os 3 preennchidos, mas, por garantia...
            if (programado.ValorUnicoCalculo != 0 && programado.ValorUnicoReferencia != 0 && programado.IdUnicoEvento != 0)
            {
                // In this branch each id in IdsFuncionarios is listed, joined with '|', and the
                // individual items are not read.
                List<string> funcsOut = new List<string>();
                foreach (uint idFunc in programado.IdsFuncionarios)
                {
                    funcsOut.Add(GetCodigoFuncionario(idFunc));
                }
                log.Append("Rub: " + GetCodigoRubrica(programado.IdUnicoEvento));
                log.Append(" Funcs: " + StringHelper.Join(funcsOut, '|'));
                log.Append(" " + StringHelper.FormatDecimalToString(programado.ValorUnicoReferencia));
                log.Append(" " + StringHelper.FormatDecimalToString(programado.ValorUnicoCalculo));
            }
            else
            {
                // Otherwise a shared rubric or employee is written once as a prefix and left out
                // of each item's text.
                bool comRubrica = programado.IdUnicoEvento != 0;
                bool comFunc = programado.IdUnicoFuncionario != 0;
                if (comFunc)
                {
                    log.Append("Func: " + GetCodigoFuncionario(programado.IdUnicoFuncionario));
                }
                if (comRubrica)
                {
                    log.Append("Rub: " + GetCodigoRubrica(programado.IdUnicoEvento));
                }
                foreach (EvtoProgramado evtoProgramado in programado.GetEventosProgramados())
                {
                    StringBuilder sb = new StringBuilder();
                    if (!comRubrica)
                    {
                        sb.Append(" Rub: " + GetCodigoRubrica(evtoProgramado.IdEvento));
                    }
                    if (!comFunc)
                    {
                        sb.Append(" Func: " + GetCodigoFuncionario(evtoProgramado.IdFuncionario));
                    }

                    sb.Append(" " + StringHelper.FormatDecimalToString(evtoProgramado.ValorReferencia));
                    sb.Append(" " + StringHelper.FormatDecimalToString(evtoProgramado.ValorCalculo));

                    // Items are packed into chunks: when adding the next item would pass 980
                    // characters, the current chunk is stored and a new one starts with that item.
                    // For example, a 950-character chunk plus a 40-character item gives 990, so
                    // the 950 characters are flushed first.
                    if ((sb.Length + log.Length) <= 980)
                    {
                        log.Append(sb);
                    }
                    else
                    {
                        logs.Add(log.ToString());
                        log.Clear();
                        log.Append(sb);
                    }
                }
            }

            // Inic and Fim are appended only to the last chunk.
            log.Append(" Inic: " + programado.CompetenciaInicial);
            log.Append(" Fim: " + programado.CompetenciaFinal);

            // The last chunk goes to SplitByLength with 980 and a space, since the first branch
            // does no packing and the appended period can lengthen it.
            logs.AddRange(StringHelper.SplitByLength(log.ToString(), 980, ' '));
            
            return logs.ToArray();
        }
        
        private string GetCodigoFuncionario(uint idFuncionario)
        {
            FuncionarioSimplificado funcionario = LeFuncionario(idFuncionario);
            // Unknown ids yield an empty code instead of failing, so the log text has a blank
            // where the code would be.
            if (funcionario == null)
            {
                return string.Empty;
            }
            return funcionario.Codigo.ToString();
        }

        private string GetCodigoRubrica(ushort idRubrica)
        {
            EventoSistema rubrica = LeEvento(idRubrica);
            if (rubrica == null)
            {
                return string.Empty;
            }
            return rubrica.Codigo.ToString();
        }
    }

    public sealed class EntryPoint
    {
        /// <summary>
        /// Windows Forms needs the main thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Title, name and Modulo are set before Run opens MainForm.
            RadarWinApp radarWinApp = new RadarWinApp();

            radarWinApp.Titulo = "Rubricas Programadas";
            radarWinApp.Nome = "Rubricas Programadas";
            RadarInstance.Modulo = Modulo.RadarPonto;

            radarWinApp.Run(typeof(MainForm));
        }
    }
}
