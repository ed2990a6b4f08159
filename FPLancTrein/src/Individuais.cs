/*
 * Edits individual employee training entries and keeps the shown list and the filter helper in
 * step with each save and delete. The constructor hooks four handlers: before a save, an entry
 * that must leave its collective is detached from it, then written, and the record pairs are
 * rebuilt around the written objects; after the save, the list and filter are updated from those
 * pairs. Deletion first checks the locked period and asks the user, then detaches from the
 * collective, deletes, and updates the list. The Mostra methods and company initialisation refill
 * the list from fresh queries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Configurations;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Windows;
using WK.Windows.Forms;

namespace FPLancTrein
{
    /// <summary>
    /// Editor for employee training entries, registered for TreinamentoMovimentoEmpregado; it
    /// handles the save and delete events itself.
    /// </summary>
    [RegistroType(typeof(TreinamentoMovimentoEmpregado))]
    internal sealed class
        TreinamentoMovimentoIndividualRegistroEditor : TreinamentoMovimentoRegistroEditor
    {
        #region public Filtros

        /// <summary>
        /// Must be set before any save or delete completes, because the after-save and after-delete
        /// handlers call it without a null check.
        /// </summary>
        public WK.Windows.Filtro.FiltroHelper<TreinamentoMovimentoEmpregado> FiltroHelper { get; set; }

        #endregion public Filtros

        #region Construtor e Destrutor

        public TreinamentoMovimentoIndividualRegistroEditor()
        {
            // Handlers are attached only at run time, so the designer never runs save or delete
            // logic.
            if (!DesignMode)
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
                // Detaches the same four handlers added in the constructor, so a disposed editor
                // no longer reacts to save and delete events.
                GravaRegistros -= OnGravaRegistros;
                RegistrosGravados -= OnRegistrosGravados;
                ExcluiRegistros -= OnExcluiRegistros;
                RegistrosExcluidos -= OnRegistrosExcluidos;
            }

            base.Dispose(disposing);
        }

        #endregion Construtor e Destrutor

        protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            base.OnInicializouEmpresa(sender, e);
            // The list is cleared even when no company is open, so the grid shows nothing instead
            // of another company's entries.
            ArrayList lista = CollectionHelper.GetSynchronizedList(list);
            lista.Clear();
            if (RadarInstance.TemEmpresaAberta)
            {
                lista.AddRange(TreinamentoMovimentoBiz.Busca());
            }
        }

        public override void MostraTreinamentosFuncionario(uint idFuncionario)
        {
            // Limits the query to one employee within the current viewing window.
            TreinamentoMovimentoFiltro filtro = new TreinamentoMovimentoFiltro { MesAnoInicial = InicioVisualizacao, MesAnoFinal = TerminoVisualizacao };

            filtro.AdicionaFuncionario(idFuncionario);

            TreinamentoMovimentoEmpregado[] coletivos = TreinamentoMovimentoBiz.Busca(filtro);
            // Sorting uses the entries' own comparison, so every Mostra method fills the list in
            // the same order.
            Array.Sort(coletivos);

            ArrayList lista = CollectionHelper.GetSynchronizedList(list);

            lista.Clear();
            lista.AddRange(coletivos);
        }

        public override void MostraTreinamentosPeriodo(MesAno mesAno)
        {
            TreinamentoMovimentoFiltro filtro = new TreinamentoMovimentoFiltro();

            // Start and end are the same month, so only that single month is queried.
            filtro.MesAnoInicial = mesAno;
            filtro.MesAnoFinal = mesAno;

            TreinamentoMovimentoEmpregado[] coletivos = TreinamentoMovimentoBiz.Busca(filtro);
            Array.Sort(coletivos);

            ArrayList lista = CollectionHelper.GetSynchronizedList(list);

            lista.Clear();
            lista.AddRange(coletivos);
        }

        public override void MostraTreinamentosPeriodo(MesAno inicial, MesAno final)
        {
            // Clamps the requested range to the viewing window: a start before InicioVisualizacao
            // becomes InicioVisualizacao, and an end after TerminoVisualizacao becomes
            // TerminoVisualizacao.
            TreinamentoMovimentoFiltro filtro = new TreinamentoMovimentoFiltro
            {
                MesAnoInicial = MesAno.Max(inicial, InicioVisualizacao),
                MesAnoFinal = MesAno.Min(final, TerminoVisualizacao)
            };

            TreinamentoMovimentoEmpregado[] coletivos = TreinamentoMovimentoBiz.Busca(filtro);
            Array.Sort(coletivos);

            ArrayList lista = CollectionHelper.GetSynchronizedList(list);

            lista.Clear();
            lista.AddRange(coletivos);
        }

        public override object DataSource => CollectionHelper.GetSynchronizedList(list);

        /// <summary>
        /// Rebuilds the event's records so that the after-save handler sees the objects as actually
        /// written, which may differ from the edited ones because Grava takes them by ref.
        /// </summary>
        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection novosRegistros = new RegistroCollection();
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            // Edited and initial arrays are read by the same index, so they must be the same
            // length and in the same order.
            for (int i = 0; i < editados.Length; i++)
            {
                TreinamentoMovimentoEmpregado empregado = (TreinamentoMovimentoEmpregado)editados[i];
                TreinamentoMovimentoEmpregado empregadoInicial =
                    (TreinamentoMovimentoEmpregado)iniciais[i];

                // An Id of zero means the entry was never stored, so there is no collective link
                // to undo.
                if (empregadoInicial.Id != 0
                    && empregado.DeveRemoverColetivo(empregadoInicial))
                {
                    RemoveEmpregadoColetivo(empregadoInicial, empregado);
                }

                TreinamentoMovimentoBiz.Grava(ref empregado);

                // Pairs the untouched initial object with the written one, which lets the
                // after-save handler find the old list entry.
                novosRegistros.Add(new Registro(iniciais[i], empregado));
            }

            e.Registros.Clear();
            e.Registros.AddRange(novosRegistros);
        }

        /// <summary>
        /// Only the first selected record is checked against the lock period and named in the
        /// confirmation.
        /// </summary>
        public override bool Exclui()
        {
            TreinamentoMovimentoEmpregado inicial =
                (TreinamentoMovimentoEmpregado)Selecionados[0].Editado;

            if (RadarFolhaAppSettings.CriticarPeriodoLancamentos)
            {
                PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = TreinamentoMovimentoBiz.LePeriodoMovimentacaoBloqueio();

                // Entries whose month is at or before BloquearAte cannot be deleted; the warning
                // shows that limit and deletion stops before confirmation.
                if (inicial.MesAno <= periodoMovimentacaoBloqueio.BloquearAte)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("Não é permitido excluir treinamentos e desenvolvimentos com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propredades gerais({0}).", periodoMovimentacaoBloqueio.BloquearAte), "Radar Folha", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return false;
                }
            }

            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Tem certeza que deseja excluir este treinamento e desenvolvimento?", "Radar Folha", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

            // Any answer other than Yes cancels, and base.Exclui is never reached.
            if (result != System.Windows.Forms.DialogResult.Yes)
            {
                return false;
            }

            return base.Exclui();
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection novosRegistros = new RegistroCollection();
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            for (int i = 0; i < editados.Length; i++)
            {
                TreinamentoMovimentoEmpregado inicial =
                    (TreinamentoMovimentoEmpregado)e.Registros[i].Inicial;

                TreinamentoMovimentoEmpregado editado =
                    (TreinamentoMovimentoEmpregado)e.Registros[i].Editado;

                // The entry is detached from its collective before it is deleted, so the
                // collective keeps no employee whose entry has been removed.
                RemoveEmpregadoColetivo(inicial, editado);

                TreinamentoMovimentoBiz.Exclui(editado);

                // When Excluido is set, the record keeps the edited object and the list entry is
                // later replaced by it; otherwise the edited slot is null and the entry is later
                // removed.
                novosRegistros.Add(new Registro(iniciais[i],
                    editado.Excluido ? editado : null));
            }

            e.Registros.Clear();
            e.Registros.AddRange(novosRegistros);
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList lista = CollectionHelper.GetSynchronizedList(list);

            foreach (Registro registro in e.Registros)
            {
                TreinamentoMovimentoEmpregado inicial =
                    registro.Inicial as TreinamentoMovimentoEmpregado;

                TreinamentoMovimentoEmpregado editado =
                    registro.Editado as TreinamentoMovimentoEmpregado;

                // The list is searched for the initial object; a record whose original is no
                // longer listed changes neither the list nor the filter.
                int index = lista.IndexOf(inicial);

                if (index != -1)
                {
                    if (editado == null)
                    {
                        lista.RemoveAt(index);
                        FiltroHelper.ExcluiRegistro(
                            x => x.Codigo, inicial);
                    }
                    else
                    {
                        lista[index] = editado;
                        FiltroHelper.AtualizaRegistros(
                            x => x.Codigo, editado);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the employee from the collective the initial entry belonged to. The collective
        /// is saved if it still has employees and deleted if it has none.
        /// </summary>
        private void RemoveEmpregadoColetivo(TreinamentoMovimentoEmpregado inicial,
            TreinamentoMovimentoEmpregado editado)
        {
            if (inicial.IdColetivo != 0)
            {
                TreinamentoMovimento coletivo = TreinamentoMovimentoBiz.LeColetivo(inicial.MesAno, inicial.IdColetivo);

                if (coletivo != null)
                {
                    coletivo.RemoveIndividual(editado.IdFuncionario);

                    if (coletivo.TemFuncionarios())
                    {
                        TreinamentoMovimentoBiz.GravaColetivo(ref coletivo);
                    }
                    else
                    {
                        TreinamentoMovimentoBiz.ExcluiColetivo(coletivo);
                    }
                }

                // The link is cleared even when the collective can no longer be read, so the
                // edited entry never points to a missing collective.
                editado.IdColetivo = 0;
            }
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList lista = CollectionHelper.GetSynchronizedList(list);

            foreach (Registro registro in e.Registros)
            {
                TreinamentoMovimentoEmpregado inicial =
                    (TreinamentoMovimentoEmpregado)registro.Inicial;

                TreinamentoMovimentoEmpregado editado =
                    (TreinamentoMovimentoEmpregado)registro.Editado;

                // A Codigo equal to ChaveComposta.MinValue marks a record that was new before the
                // save, so it is appended instead of replacing an entry.
                if (inicial.Codigo == ChaveComposta.MinValue)
                {
                    lista.Add(editado);
                }
                else
                {
                    int index = lista.IndexOf(inicial);

                    // If the original is not found, the list stays as it is, but the filter helper
                    // below is still updated.
                    if (index != -1)
                    {
                        lista[index] = editado;
                    }
                }

                FiltroHelper.AtualizaRegistros(x => x.Codigo, editado);
            }
        }
    }
}
