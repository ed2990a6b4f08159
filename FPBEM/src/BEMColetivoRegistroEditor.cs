/*
 * Manages collective agreements (BEMColetivo) in a grid, each one linked to many individual BEM
 * records. Saving copies the agreement's terms onto each BEM in the tag's Inclusoes and saves
 * them. It then links them to the agreement, deletes the BEMs in Exclusoes, and when
 * BEM.DeveTratarIndividual says so, rewrites the BEMs that stay linked. Deleting removes every
 * linked BEM and then the agreement once none remain. The two after-event handlers then update the
 * shared synchronized list and FiltroHelper. Per-BEM failures become occurrences, while an
 * unreadable Funcionario aborts with WKConsistenciaException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using WK;
using WK.Objetos;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Filtro;

using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Biz.Ocorrencias;

namespace FPBEM
{
    /// <summary>
    /// Auxiliar para a atualização da barra de progresso para gravação individual dos bens
    /// </summary>
    internal class GravacaoColetiva
    {
        /// <summary>
        /// BEM que será gravado
        /// </summary>
        public BEM BEM { get; set; }

        /// <summary>
        /// Funcionário para atualização do status da barra de progresso
        /// </summary>
        public Funcionario Funcionario { get; set; }

        /// <summary>
        /// Stores both values as given, without checking them.
        /// </summary>
        public GravacaoColetiva(BEM bem, Funcionario funcionario)
        {
            BEM = bem;
            Funcionario = funcionario;
        }
    }

    /// <summary>
    /// Editor for BEMColetivo records built on BEMRegistroEditor, from which it uses the
    /// synchronized list, the Selecionados selection and the LogInclusao/LogExclusao calls.
    /// </summary>
    [RegistroType(typeof(BEMColetivo))]
    sealed class BEMColetivoRegistroEditor : BEMRegistroEditor
    {
        /// <summary>
        /// Detaches the four handlers attached by the constructor only when disposing is true; base
        /// disposal runs in both cases.
        /// </summary>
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
        }

        /// <summary>
        /// Assigned from outside. OnRegistrosGravados and OnRegistrosExcluidos call it without a
        /// null check, so it must be set before any save or delete completes.
        /// </summary>
        public FiltroHelper<BEMColetivo> FiltroHelper { get; set; }

        public BEMColetivoRegistroEditor()
        {
            // Handlers are attached only at run time, so the designer never triggers the BEMBiz
            // and FuncionarioBiz calls they make.
            if (!DesignMode)
            {
                GravaRegistros += OnGravaRegistros;
                RegistrosGravados += OnRegistrosGravados;
                ExcluiRegistros += OnExcluiRegistros;
                RegistrosExcluidos += OnRegistrosExcluidos;
            }
        }

        /// <summary>
        /// Reloads every collective agreement and keeps those whose DataComunicacao falls between
        /// the two dates according to DataNoPeriodo. The synchronized list is cleared and refilled
        /// in place, so DataSource keeps returning the same object.
        /// </summary>
        public override void MostraBEMsData(uint[] idsEmpregados, DateTime dataInicial, DateTime dataFinal)
        {
            ArrayList lista = list.GetSynchronizedList();
            lista.Clear();
            lista.AddRange(BEMBiz.BuscaColetivos().Where(x => x.DataComunicacao.DataNoPeriodo(dataInicial, dataFinal)).ToArray());
        }

        /// <summary>
        /// The same synchronized list that the after-save and after-delete handlers modify, so
        /// their changes reach whatever is bound to it.
        /// </summary>
        public override object DataSource
        {
            get { return list.GetSynchronizedList(); }
        }

        /// <summary>
        /// iniciais and editados are parallel arrays indexed by i. A pair is added to
        /// novosRegistros only when the tag is present and the agreement ends up with a nonzero Id.
        /// At the end e.Registros is replaced, so OnRegistrosGravados sees only agreements that
        /// were actually stored.
        /// </summary>
        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection novosRegistros = new RegistroCollection();
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
            for (int i = 0; i < editados.Length; i++)
            {
                BEMColetivo inicial = (BEMColetivo)iniciais[i];
                BEMColetivo editado = (BEMColetivo)editados[i];

                // e.Tag must be a BEMColetivoRegistroEditorTag or null, otherwise the cast throws
                // InvalidCastException; with a null tag nothing is saved for this pair.
                BEMColetivoRegistroEditorTag tag = (BEMColetivoRegistroEditorTag)e.Tag;
                if (tag != null)
                {
                    List<GravacaoColetiva> gravacoes = new List<GravacaoColetiva>();
                    List<GravacaoColetiva> excluidos = new List<GravacaoColetiva>();

                    // Inclui todos os bens da lista de inclusões do acordo coletivo
                    for (int j = 0; j < tag.Inclusoes.Length; j++)
                    {
                        BEM bem = tag.Inclusoes[j];
                        Funcionario funcionario = FuncionarioBiz.Le(bem.IdFuncionario);
                        // An unreadable employee aborts the whole save. A failure while saving a
                        // BEM is only recorded as an occurrence, and the loop goes on with the
                        // next BEM.
                        if (funcionario == null)
                        {
                            throw new WKConsistenciaException(string.Concat("Não foi possível ler os dados do ", Funcionario.DescricaoTela));
                        }

                        try
                        {
                            // Every term of the agreement is copied onto the individual BEM;
                            // ValorAjuda gets a new ValorComTipoValor built from the agreement's
                            // value instead of the agreement's own reference.
                            bem.DataComunicacao = editado.DataComunicacao;
                            bem.DataAcordo = editado.DataAcordo;
                            bem.Dias = editado.Dias;
                            bem.TipoAdesao = editado.TipoAdesao;
                            bem.TipoReducao = editado.TipoReducao;
                            bem.Reducao = editado.Reducao;
                            bem.DataTermino = editado.DataTermino;
                            bem.TipoFaturamento = editado.TipoFaturamento;
                            bem.BaseCalculo = editado.BaseCalculo;
                            bem.ValorAjuda = new ValorComTipoValor(editado.ValorAjuda);
                            bem.DiasAdicionais = editado.DiasAdicionais;
                            bem.DataAntecipacao = editado.DataAntecipacao;
                            bem.Observacao = editado.Observacao;
                            bem.Processado = editado.Processado;
                            bem.Cancelado = editado.Cancelado;
                            // Grava takes the BEM by ref, so the reference kept in gravacoes is
                            // whatever the save leaves there; a BEM whose save throws never enters
                            // gravacoes and so is never linked to the agreement.
                            BEMBiz.Grava(ref bem);
                            gravacoes.Add(new GravacaoColetiva(bem, funcionario));
                        }
                        catch (Exception ex)
                        {
                            ocorrencias.Add(new ELDETEC.Radar.Biz.Ocorrencias.OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa, funcionario, ex.Message, ex));
                        }
                    }

                    // Atualiza os relacionamentos entre acordos e bens
                    if (gravacoes.Any())
                    {
                        // The agreement is saved before the BEMs are stamped because the loop
                        // below reads editado.Id after this ref save. A new agreement is logged as
                        // included only when at least one of its BEMs was saved.
                        editado.AdicionaBEM(gravacoes.Select(x => x.BEM.Id));
                        BEMBiz.GravaSimplificado(ref editado);

                        if (inicial.Id == 0)
                        {
                            LogInclusao(editado);
                        }

                        foreach (GravacaoColetiva gravacao in gravacoes)
                        {
                            BEM bem = gravacao.BEM;
                            bem.IdColetivo = editado.Id;

                            // Second save of the same BEM, needed to persist the IdColetivo that
                            // could only be known after the agreement was stored; it is logged
                            // with the Funcionario read before the first save.
                            BEMBiz.GravaSimplificado(ref bem);
                            LogInclusao(bem, gravacao.Funcionario);
                        }
                    }

                    // Exclui todos os bens da lista de exclusões do acordo coletivo
                    for (int j = 0; j < tag.Exclusoes.Length; j++)
                    {
                        BEM bem = tag.Exclusoes[j];
                        Funcionario funcionario = FuncionarioBiz.Le(bem.IdFuncionario);
                        if (funcionario == null)
                        {
                            throw new WKConsistenciaException(string.Concat("Não foi possível ler os dados do ", Funcionario.DescricaoTela));
                        }

                        try
                        {
                            // The link is removed only after the delete succeeds, so a BEM whose
                            // delete throws stays attached to the agreement; successful ones are
                            // logged further down, and only if the agreement has an Id.
                            BEMBiz.Exclui(ref bem);
                            editado.RemoveBEM(bem.Id);
                            excluidos.Add(new GravacaoColetiva(bem, funcionario));
                        }
                        catch (Exception ex)
                        {
                            ocorrencias.Add(new ELDETEC.Radar.Biz.Ocorrencias.OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa, funcionario, ex.Message, ex));
                        }
                    }

                    // Example: the agreement links BEMs 1, 2 and 3, the tag includes 3 and
                    // excludes 2. After 2 is deleted, GetBEMs yields 1 and 3; 3 is skipped as
                    // already written, so only BEM 1 is reloaded and rewritten with the new terms.
                    // Ids whose BEM cannot be read are skipped silently.
                    if (BEM.DeveTratarIndividual(inicial, editado))
                    {
                        // O registro não é uma novo acordo coletivo. Usuário está editando os registros.
                        // Todos os bens deverão ser inclusos na lista de inclusões e gravados novamente.
                        foreach (uint id in editado.GetBEMs())
                        {
                            if (!tag.Inclusoes.Any(x => x.Id == id) && !tag.Exclusoes.Any(x => x.Id == id)) // Não considera o bem na lista de inclusões ou exclusões.
                            {
                                BEM bem = BEMBiz.Le(id);
                                if (bem == null)
                                {
                                    continue;
                                }

                                Funcionario funcionario = FuncionarioBiz.Le(bem.IdFuncionario);
                                if (funcionario == null)
                                {
                                    throw new WKConsistenciaException(string.Concat("Não foi possível ler os dados do ", Funcionario.DescricaoTela));
                                }

                                try
                                {
                                    bem.DataComunicacao = editado.DataComunicacao;
                                    bem.DataAcordo = editado.DataAcordo;
                                    bem.Dias = editado.Dias;
                                    bem.TipoAdesao = editado.TipoAdesao;
                                    bem.TipoReducao = editado.TipoReducao;
                                    bem.Reducao = editado.Reducao;
                                    bem.DataTermino = editado.DataTermino;
                                    bem.TipoFaturamento = editado.TipoFaturamento;
                                    bem.BaseCalculo = editado.BaseCalculo;
                                    bem.ValorAjuda = new ValorComTipoValor(editado.ValorAjuda);
                                    bem.DiasAdicionais = editado.DiasAdicionais;
                                    bem.DataAntecipacao = editado.DataAntecipacao;
                                    bem.Observacao = editado.Observacao;
                                    bem.Processado = editado.Processado;
                                    bem.Cancelado = editado.Cancelado;
                                    BEMBiz.Grava(ref bem);
                                    gravacoes.Add(new GravacaoColetiva(bem, funcionario));
                                }
                                catch (Exception ex)
                                {
                                    ocorrencias.Add(new ELDETEC.Radar.Biz.Ocorrencias.OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa, funcionario, ex.Message, ex));
                                }
                            }
                        }

                        // The agreement is saved again here, or, in the else branch, only when
                        // some exclusion succeeded, so that removed links are persisted.
                        BEMBiz.GravaSimplificado(ref editado);
                    }
                    else if (excluidos.Any())
                    {
                        BEMBiz.GravaSimplificado(ref editado);
                    }

                    // Occurrences are handed back through the tag for the caller to show, unlike
                    // OnExcluiRegistros, which shows its own.
                    tag.Ocorrencias.AddRange(ocorrencias);

                    // A zero Id means the agreement was never stored, for example a new agreement
                    // whose every inclusion failed. It is then neither logged nor returned in
                    // novosRegistros.
                    if (editado.Id != 0)
                    {
                        // An agreement left with no BEMs is deleted and logged as excluded.
                        if (!editado.TemBEMs())
                        {
                            BEMBiz.ExcluiColetivo(inicial.Id);
                            LogExclusao(inicial);
                        }

                        foreach (GravacaoColetiva bemExcluido in excluidos)
                        {
                            LogExclusao(bemExcluido.BEM, bemExcluido.Funcionario);
                        }

                        // Pairs the untouched original with the saved agreement;
                        // OnRegistrosGravados uses the original to find the grid row to replace.
                        novosRegistros.Add(new Registro(iniciais[i], editado));
                    }
                }
            }

            e.Registros.Clear();
            e.Registros.AddRange(novosRegistros);
        }

        /// <summary>
        /// Only the first selected record is checked. A DataComunicacao of DateTime.MinValue counts
        /// as unset and skips the lock test. For example, if BloquearAte.DataFinal falls on the
        /// last day of a month, an agreement communicated earlier in that month is refused. Because
        /// &amp;&amp; short-circuits, base.Exclui runs only after the user answers Yes.
        /// </summary>
        public override bool Exclui()
        {
            BEMColetivo coletivoSelecionado = (BEMColetivo)Selecionados[0].Editado;
            PeriodoMovimentacaoBloqueio bloqueio = BEMBiz.LePeriodoMovimentacaoBloqueio();
            // verifica se o acordo é de um mês menor ou igual ao do Bloqueio
            if (coletivoSelecionado.DataComunicacao != DateTime.MinValue)
            {
                if (coletivoSelecionado.DataComunicacao <= bloqueio.BloquearAte.DataFinal)
                {
                    MessageBox.Show(string.Format("Não é permitido excluir acordos com data de comunicação menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", bloqueio.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            BEM[] bensAcordoProcessado = coletivoSelecionado.GetBEMs().Select(x => BEMBiz.Le(x)).Where(x => x != null).ToArray();

            return MessageBox.Show("Tem certeza que deseja excluir este acordo coletivo?", "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes && base.Exclui();
        }

        /// <summary>
        /// Deletes each linked BEM, then either re-saves the agreement with the BEMs whose delete
        /// failed or deletes it when none remain. Example: links 4 and 5, deleting 5 throws, so the
        /// agreement keeps 5 and is saved, and OnRegistrosExcluidos replaces its row instead of
        /// removing it. Occurrences are shown right away.
        /// </summary>
        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection novosRegistros = new RegistroCollection();
            object[] iniciais = e.Registros.GetIniciais();
            object[] editados = e.Registros.GetEditados();

            OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
            for (int i = 0; i < iniciais.Length; i++)
            {
                BEMColetivo inicial = (BEMColetivo)iniciais[i];
                BEMColetivo editado = (BEMColetivo)editados[i];

                List<GravacaoColetiva> excluidos = new List<GravacaoColetiva>();

                // Exclui todos os bens do acordo coletivo
                foreach (uint id in editado.GetBEMs())
                {
                    // An id whose BEM cannot be read is skipped and is not in excluidos, so it
                    // stays linked to the agreement.
                    BEM bem = BEMBiz.Le(id);
                    if (bem == null)
                    {
                        continue;
                    }

                    Funcionario funcionario = FuncionarioBiz.Le(bem.IdFuncionario);
                    try
                    {
                        BEMBiz.Exclui(ref bem);
                        excluidos.Add(new GravacaoColetiva(bem, funcionario));
                    }
                    catch (Exception ex)
                    {
                        ocorrencias.Add(new ELDETEC.Radar.Biz.Ocorrencias.OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa, funcionario, ex.Message, ex));
                    }
                }

                // Only ids that were actually deleted are unlinked, and all of them in one call.
                editado.RemoveBEM(excluidos.Select(x => x.BEM.Id));
                if (editado.TemBEMs())
                {
                    BEMBiz.GravaSimplificado(ref editado);
                }
                else
                {
                    BEMBiz.ExcluiColetivo(inicial.Id);
                    LogExclusao(inicial);
                }

                foreach (GravacaoColetiva bemExcluido in excluidos)
                {
                    LogExclusao(bemExcluido.BEM, bemExcluido.Funcionario);
                }

                // Unlike saving, every pair is returned, whether the agreement was kept or
                // deleted.
                novosRegistros.Add(new Registro(inicial, editado));
            }

            e.Registros.Clear();
            e.Registros.AddRange(novosRegistros);
            MostraOcorrencias(ocorrencias);
        }

        /// <summary>
        /// Rows are found by the original object through ArrayList.IndexOf, and rows not in the
        /// list are ignored. An agreement that still has BEMs replaces its row; an empty one is
        /// removed, and FiltroHelper is updated by Id the same way.
        /// </summary>
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList lista = list.GetSynchronizedList();
            foreach (Registro registro in e.Registros)
            {
                BEMColetivo coletivoInicial = (BEMColetivo)registro.Inicial;
                BEMColetivo coletivoExcluido = (BEMColetivo)registro.Editado;
                int index = lista.IndexOf(coletivoInicial);
                if (index != -1)
                {
                    if (coletivoExcluido.TemBEMs())
                    {
                        lista[index] = coletivoExcluido;
                        FiltroHelper.AtualizaRegistros(x => x.Id, coletivoExcluido);
                    }
                    else
                    {
                        lista.RemoveAt(index);
                        FiltroHelper.ExcluiRegistro(x => x.Id, coletivoExcluido);
                    }
                }
            }
        }

        /// <summary>
        /// A new agreement (original Id 0) is appended to the list and handed to
        /// FiltroHelper.AtualizaRegistros. An existing one replaces its row, or is removed if
        /// saving left it without BEMs.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList lista = list.GetSynchronizedList();
            foreach (Registro registro in e.Registros)
            {
                BEMColetivo coletivoInicial = (BEMColetivo)registro.Inicial;
                BEMColetivo coletivoEditado = (BEMColetivo)registro.Editado;

                if (coletivoInicial.Id == 0)
                {
                    lista.Add(coletivoEditado);
                    FiltroHelper.AtualizaRegistros(x => x.Id, coletivoEditado);
                }
                else
                {
                    int index = lista.IndexOf(coletivoInicial);
                    if (index != -1)
                    {
                        if (coletivoEditado.TemBEMs())
                        {
                            lista[index] = coletivoEditado;
                            FiltroHelper.AtualizaRegistros(x => x.Id, coletivoEditado);
                        }
                        else
                        {
                            lista.RemoveAt(index);
                            FiltroHelper.ExcluiRegistro(x => x.Id, coletivoEditado);
                        }
                    }
                }
            }
        }
    }
}
