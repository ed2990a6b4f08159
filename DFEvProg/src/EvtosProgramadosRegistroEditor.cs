/*
 * Edits programmed-rubric records (EvtosProgramados) in a grid backed by the base class's shared
 * `list`. A Busca overload builds and stores a filter, loads matching records through
 * EvtosProgramadosBiz, sorts them and refills `list` in place. Save and delete go through four
 * handlers wired in the constructor: GravaRegistros and ExcluiRegistros call EvtosProgramadosBiz,
 * while RegistrosGravados and RegistrosExcluidos update `list`, the logs and FiltroHelper. Exclui
 * checks the lock period, the record's origin and a confirmation before handing off to the base
 * class. MontaTextoLog turns a record into log strings capped at 980 characters.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using WK;
using WK.Windows.Forms;
using WK.Windows.Filtro;
using ELDETEC.Radar.Objetos;

namespace DFEvProg
{   
    [RegistroType(typeof(ELDETEC.Radar.Objetos.EvtosProgramados))]
    public class EvtosProgramadosRegistroEditor : RubricasProgramadasRegistroEditorBase
    {
        /// <summary>
        /// Set only by Busca(uint, ushort, Competencia, Competencia), so a Busca call must come
        /// before OnRootSelecionado falls back to it.
        /// </summary>
        private EvtosProgramadosFiltro filtro;
        /// <summary>
        /// Dereferenced without a null check in both post-save and post-delete handlers, so it must
        /// be assigned before any record is saved or deleted.
        /// </summary>
        public FiltroHelper<EvtosProgramados> FiltroHelper { get; set; }

        /// <summary>
        /// Replaces the grid's items with a copy of lista's elements, so later changes to lista
        /// itself do not reach the grid.
        /// </summary>
        public void SetDataSource(ArrayList lista)
        {
            //não retira a synchronized!!! 
            //Não pode retornar o array em retorno do Inicializar pois a sincronização se perde!!!
            ArrayList itens = ArrayList.Synchronized(list);
            itens.Clear();
            itens.AddRange(lista.ToArray());
        }

        #region Construtor

        public EvtosProgramadosRegistroEditor()
        {
            // Handlers are attached only at run time, so the designer never triggers database
            // calls.
            if (!DesignMode)
            {
                this.GravaRegistros += OnGravaRegistros;
                this.RegistrosGravados += OnRegistrosGravados;
                this.ExcluiRegistros += OnExcluiRegistros;
                this.RegistrosExcluidos += OnRegistrosExcluidos;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches exactly the four handlers added in the constructor, and only when disposing
            // managed resources.
            if (disposing)
            {
                this.GravaRegistros -= OnGravaRegistros;
                this.RegistrosGravados -= OnRegistrosGravados;
                this.ExcluiRegistros -= OnExcluiRegistros;
                this.RegistrosExcluidos -= OnRegistrosExcluidos;
            }
            base.Dispose(disposing);
            GC.Collect(GC.MaxGeneration); //era para ajudar na liberação da memória na grid
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Zero ids and Competencia.MinValue act as "no restriction" markers for the full overload
        /// below.
        /// </summary>
        public void Busca()
        {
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
            // A single competência becomes a range whose start and end are equal.
            Busca(0, 0, competencia, competencia);
        }

        public void Busca(Competencia competenciaInicial, Competencia competenciaFinal)
        {
            Busca(0, 0, competenciaInicial, competenciaFinal);
        }

        public void Busca(uint idFuncionario, ushort idEvento, Competencia competenciaInicial, Competencia competenciaFinal)
        {
            filtro = new EvtosProgramadosFiltro();

            // Ids of zero leave the filter field untouched, so that criterion is not applied.
            if (idFuncionario > 0)
            {
                filtro.IdFuncionario = idFuncionario;
            }
            if (idEvento > 0)
            {
                filtro.IdEvento = idEvento;
            }

            EvtosProgramados[] eps;
            // Only the initial bound is tested: when it is MinValue, both bounds come from the
            // viewing period and any competenciaFinal passed in is ignored.
            if (competenciaInicial == Competencia.MinValue)
            {
                var periodo = EvtosProgramadosBiz.LePeriodoMovimentacaoBloqueio();
                filtro.CompetenciaInicial = new Competencia(periodo.InicioVisualizacao);
                filtro.CompetenciaFinal = new Competencia(periodo.TerminoVisualizacao);
            }
            else
            {
                filtro.CompetenciaInicial = competenciaInicial;
                filtro.CompetenciaFinal = competenciaFinal;
            }
           
            filtro.IncluirComplementares = true;
            eps = EvtosProgramadosBiz.Busca(filtro);

            // Relies on the records' own comparison order.
            Array.Sort(eps);

            var itens = ArrayList.Synchronized(list);
            // Clear followed by AddRange mutates the existing list instance, so anything bound to
            // `list` keeps seeing the same object.
            itens.Clear();
            itens.AddRange(eps);
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection novos = new RegistroCollection();
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();
            // Assumes editados and iniciais are parallel arrays, pairing each edited record with
            // its initial version by index.
            for (int i = 0; i < editados.Length; i++)
            {
                EvtosProgramados novo = (EvtosProgramados)editados[i];
                EvtosProgramados antigo = (EvtosProgramados)iniciais[i];
                if (antigo.Id != 0 && antigo.CompetenciaGravacao != novo.CompetenciaGravacao)
                {
                    //teria que ir atualizando o CompetenciaGravacao de cada registro mas o sistema já pensa que a gravacao/CompetenciaGravacao muda mesmo é a inicial. 
                    //Seria como excluir e recriar.

                    EvtosProgramadosBiz.Exclui(antigo);
                    // With Id reset to 0, Grava inserts a new row instead of updating the deleted
                    // one.
                    novo.Id = 0;
                    novo.AtualizarDataInclusao = false; //não pode atualizar a data de inclusão
                }
                EvtosProgramadosBiz.Grava(ref novo);
                // The pair keeps the original initial object, whose Id is nonzero in the recreate
                // case, so OnRegistrosGravados treats it as an alteration and replaces it in
                // place.
                novos.Add(new Registro(iniciais[i], novo));
            }
            // Swaps the event's pairs for ones holding the objects returned by Grava through ref,
            // so later readers of e.Registros see the saved state.
            e.Registros.Clear();
            e.Registros.AddRange(novos);
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            object[] iniciais = e.Registros.GetIniciais();
            foreach(EvtosProgramados r in iniciais)
            {
                EvtosProgramadosBiz.Exclui(r);
            }            
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList itens = ArrayList.Synchronized(list);           
            foreach (Registro r in e.Registros)
            {
                EvtosProgramados item = (EvtosProgramados)r.Inicial;
                // IndexOf matches using the item's Equals; a missing item skips only the removal,
                // and the deletion is still logged and passed to FiltroHelper.
                int idx = itens.IndexOf(item);
                if (idx != -1)
                {
                    itens.RemoveAt(idx);
                }

                GeraLogExclusao(item, ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog.RDRubricasProgramadas);

                FiltroHelper
                    .ExcluiRegistro(x => x.Codigo, item);
            }            
        }

        public override bool Exclui()
        {
            var periodo = EvtosProgramadosBiz.LePeriodoMovimentacaoBloqueio();
            // Only the first selected record is checked against the lock period and origin.
            EvtosProgramados eval = base.Selecionados[0].Editado as EvtosProgramados;
            // Because the test is <=, a record starting in the lock month itself is refused as
            // well as earlier ones.
            if (eval.CompetenciaInicial.ParaMesAno() <= periodo.BloquearAte)
            {
                MessageBox.Show(
                    string.Format(
                        "Não é permitido excluir rubricas programadas com competência inicial menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", 
                        periodo.BloquearAte.ToString()
                    ), 
                    "Radar Empresarial", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning
                );
                return false;
            }

            if (eval.TipoOrigemRegistro == TipoOrigemRegistro.Integracao)
            {
                MessageBox.Show(
                    "Não é possível efetuar a exclusão de rubricas programadas geradas por integração.",
                    "Radar Empresarial", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning
                );
                return false;
            }
            DialogResult resposta =  MessageBox.Show(
                "Tem certeza que deseja excluir esta rubrica programada?",
                "Radar Empresarial", 
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question, 
                MessageBoxDefaultButton.Button1
            );
            // Short-circuit evaluation means base.Exclui runs only after the user answers Yes.
            return resposta.Equals(DialogResult.Yes) && base.Exclui();
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList itens = ArrayList.Synchronized(list); //manter sync pq nao precisa substituir
            foreach (Registro r in e.Registros)
            {
                EvtosProgramados reg = (EvtosProgramados)r.Inicial;                
                EvtosProgramados regNovo = (EvtosProgramados)r.Editado;

                // An initial Id of 0 marks a new record, which is appended to the grid; any other
                // Id replaces the initial object at its current position.
                if (reg.Id == 0) //Inclusão
                {
                    RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
                    itens.Add(r.Editado);
                    GeraLogInclusao(regNovo, ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog.RDRubricasProgramadas);
                }
                else //Alteracao
                {
                    RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();
                    int idx = itens.IndexOf(r.Inicial);
                    if (idx != -1)
                    {
                        itens[idx] = r.Editado;
                    }
                    GeraLogAlteracao(reg, regNovo, ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog.RDRubricasProgramadas);
                }

                FiltroHelper
                    .AtualizaRegistros(x => x.Codigo, regNovo);
            }
        }

        public void OnRootSelecionado(IList<EvtosProgramados> listaFiltrada)
        {
            ArrayList itens = ArrayList.Synchronized(list); //manter sync pq nao precisa substituir
            itens.Clear();
            // A non-empty filtered list is shown as given; null or empty falls back to rerunning
            // the stored filtro, sorted as in Busca.
            if (listaFiltrada != null && listaFiltrada.Any())
                itens.AddRange(listaFiltrada.ToArray()); //do filtro especifico
            else
            {
                var eps = EvtosProgramadosBiz.Busca(filtro);
                Array.Sort(eps);
                itens.AddRange(eps);
            }
        }

        public override string[] MontaTextoLog(WKObject obj)
        {

            EvtosProgramados ep = (EvtosProgramados)obj;
            StringBuilder sb = new StringBuilder();
            List<string> listaTextoLog = new List<string>();

            // When the calculation value, reference value and event id are all nonzero, one line
            // holds the rubric, every employee code joined by '|', and the two values.
            if (ep.ValorUnicoCalculo != 0 && ep.ValorUnicoReferencia != 0 && ep.IdUnicoEvento != 0)
            {
                List<string> listaCodigoFuncionario = new List<string>();
                foreach (uint idUnicoFuncionario in ep.IdsFuncionarios)
                {
                    listaCodigoFuncionario.Add(GetCodigoFuncionario(idUnicoFuncionario));
                }

                sb.Append("Rub: " + GetCodigoRubrica(ep.IdUnicoEvento));
                sb.Append(" Funcs: " + StringHelper.Join(listaCodigoFuncionario, '|', true));
                sb.Append(" " + StringHelper.FormatDecimalToString(ep.ValorUnicoReferencia));
                sb.Append(" " + StringHelper.FormatDecimalToString(ep.ValorUnicoCalculo));
            }
            else
            {
                // A nonzero single event or employee id is written once as a header, and the
                // per-entry lines below then leave that field out.
                bool incluirRubrica = ep.IdUnicoEvento != 0;
                bool incluirFuncionario = ep.IdUnicoFuncionario != 0;

                if (incluirFuncionario)
                    sb.Append("Func: " + GetCodigoFuncionario(ep.IdUnicoFuncionario));

                if (incluirRubrica)
                    sb.Append("Rub: " + GetCodigoRubrica(ep.IdUnicoEvento));

                EvtoProgramado[] eps = ep.GetEventosProgramados();
                foreach (EvtoProgramado eventoProgramado in eps)
                {
                    StringBuilder sbLinha = new StringBuilder();
                    if (!incluirRubrica)
                    {
                        sbLinha.Append(" Rub: " + GetCodigoRubrica(eventoProgramado.IdEvento));
                    }

                    if (!incluirFuncionario)
                    {
                        sbLinha.Append(" Func: " + GetCodigoFuncionario(eventoProgramado.IdFuncionario));
                    }
                    sbLinha.Append(" " + StringHelper.FormatDecimalToString(eventoProgramado.ValorReferencia));
                    sbLinha.Append(" " + StringHelper.FormatDecimalToString(eventoProgramado.ValorCalculo));
                    // Each entry line joins the current text only while the combined length stays
                    // within 980. For example, with sb at 950 characters and a 40-character line,
                    // 990 exceeds the limit, so sb is saved as one log entry and restarted with
                    // that line.
                    if (sbLinha.Length + sb.Length <= 980)
                    {
                        sb.Append(sbLinha);
                    }
                    else
                    {
                        listaTextoLog.Add(sb.ToString());
                        sb.Clear();
                        sb.Append(sbLinha);
                    }
                }
            }

            // The period is added to the last chunk, which can push it past 980; the SplitByLength
            // call below uses the same 980 limit.
            sb.Append(" Inic: " + ep.CompetenciaInicial.ToString());
            sb.Append(" Fim: " + ep.CompetenciaFinal.ToString());

            listaTextoLog.AddRange(StringHelper.SplitByLength(sb.ToString(), 980, ' '));
            return listaTextoLog.ToArray();
        }

        private string GetCodigoFuncionario(uint idFuncionario)
        {
            FuncionarioSimplificado func = LeFuncionario(idFuncionario);
            // An unknown id gives an empty code, so the log line still forms with a blank field.
            return func != null ? func.Codigo.ToString() : string.Empty;
        }

        private string GetCodigoRubrica(ushort idRubrica)
        {
            EventoSistema evt = LeEvento(idRubrica);
            return evt != null ? evt.Codigo.ToString() : string.Empty;
        }

        #endregion
    }
}
