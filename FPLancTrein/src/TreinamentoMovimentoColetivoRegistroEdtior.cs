/*
 * Keeps a list of collective training movements and applies saves and deletes to it by handling
 * the base editor's record events. The list is filled with every movement when a company opens, or
 * with a month range clipped to the view window. Before a save, per-employee entries that were
 * removed are deleted and then the collective is written. Before a delete, the stored per-employee
 * entries are deleted and then the collective. After either, the rows and FiltroHelper are updated
 * by matching on Codigo, so FiltroHelper is expected to be assigned before records are saved or
 * deleted.
 */
using System;
using System.Collections.Generic;

namespace FPLancTrein {
    using System.Windows.Forms;
    using WK;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Biz;
    using ELDETEC.Radar.Folha.Biz;
    using ELDETEC.Radar.Folha.Configurations;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Objetos;
    using WK.Windows.Filtro;
    using WK.Windows.Forms;

    [RegistroType(typeof(TreinamentoMovimento))]
    internal sealed class TreinamentoMovimentoColetivoRegistroEdtior : TreinamentoMovimentoRegistroEditor {
        /// <summary>
        /// Filter state that the after-save and after-delete handlers keep in step with the list,
        /// using Codigo as the key.
        /// </summary>
        public FiltroHelper<TreinamentoMovimento> FiltroHelper {
            get;
            set;
        }

        public TreinamentoMovimentoColetivoRegistroEdtior() {
            // Handlers are attached only at run time, so the forms designer never reaches the
            // business calls.
            if (!DesignMode) {
                this.GravaRegistros += OnGravaRegistros;
                this.RegistrosGravados += OnRegistrosGravados;
                this.ExcluiRegistros += OnExcluiRegistros;
                this.RegistrosExcluidos += OnRegistrosExcluidos;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // Detaches exactly the four handlers attached in the constructor.
                this.GravaRegistros -= OnGravaRegistros;
                this.RegistrosGravados -= OnRegistrosGravados;
                this.ExcluiRegistros -= OnExcluiRegistros;
                this.RegistrosExcluidos -= OnRegistrosExcluidos;
            }

            base.Dispose(disposing);
        }

        protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e) {
            base.OnInicializouEmpresa(sender, e);

            // The list is always emptied first, so it stays empty when no company is open.
            var synchronizedList = CollectionHelper.GetSynchronizedList(this.list);

            synchronizedList.Clear();
            if (RadarInstance.TemEmpresaAberta) {
                synchronizedList.AddRange(TreinamentoMovimentoBiz.Busca());
            }
        }

        public override void MostraTreinamentosFuncionario(uint idFuncionario) {
            // This editor does not show data per employee: any id just leaves the list empty.
            list.Clear();
        }

        public override void MostraTreinamentosPeriodo(MesAno mesAno) {
            // A single month is treated as a range whose start and end are the same month.
            this.MostraTreinamentosPeriodo(mesAno, mesAno);
        }

        public override void MostraTreinamentosPeriodo(MesAno inicial, MesAno final) {
            var filtro = new TreinamentoMovimentoFiltro();

            // Clips the request to the view window. For example, 01/2020–12/2020 with a window of
            // 03/2020–06/2020 queries 03/2020–06/2020.
            filtro.MesAnoInicial = MesAno.Max(inicial, this.InicioVisualizacao);
            filtro.MesAnoFinal   = MesAno.Min(final, this.TerminoVisualizacao);

            var movimentos = TreinamentoMovimentoBiz.BuscaColetivos(filtro);

            // Sorts by the movements' own comparison before replacing the rows.
            Array.Sort(movimentos);

            var synchronizedList = CollectionHelper.GetSynchronizedList(this.list);
            synchronizedList.Clear();
            synchronizedList.AddRange(movimentos);
        }

        public override object DataSource => CollectionHelper.GetSynchronizedList(this.list);

        private void OnGravaRegistros(object sender, RegistroEventArgs e) {
            var registros = new RegistroCollection();
            // Editados and iniciais are parallel: index i pairs an edited record with its
            // original.
            var editados  = e.Registros.GetEditados();
            var iniciais  = e.Registros.GetIniciais();

            for (var i = 0; i < editados.Length; i++) {
                var movimentoEditado  = (TreinamentoMovimento) editados[i];
                var movimentoInicial  = (TreinamentoMovimento) iniciais[i];

                {
                    // With a responsible set, only per-employee entries missing from the edit are
                    // deleted. For example, initial A,B,C edited to A,C deletes B. Without one,
                    // every initial entry is deleted.
                    if (movimentoEditado.TemResponsavel()) {
                        var movimentosIniciais = movimentoInicial.GetTreinamentos();
                        var movimentosAtuais   = movimentoEditado.GetTreinamentos();

                        foreach (var movimentoInicialEmpregado in movimentosIniciais) {
                            if (!movimentosAtuais.Contains(movimentoInicialEmpregado)) {
                                TreinamentoMovimentoBiz.Exclui(movimentoInicialEmpregado);
                            }
                        }
                    }
                    else {
                        var movimentosIniciais = movimentoInicial.GetTreinamentos();

                        foreach (var movimentoInicialEmpregado in movimentosIniciais) {
                            TreinamentoMovimentoBiz.Exclui(movimentoInicialEmpregado);
                        }
                    }
                }

                // Passed by ref, so the Registro below holds whatever instance GravaColetivo
                // leaves in movimentoEditado.
                TreinamentoMovimentoBiz.GravaColetivo(ref movimentoEditado);

                registros.Add(new Registro(movimentoInicial, movimentoEditado));
            }

            // Replaces the event's records so RegistrosGravados receives the persisted pairs.
            e.Registros.Clear();
            e.Registros.AddRange(registros);
        }

        public override bool Exclui() {
            // Only the first selected record is checked against the lock period.
            var movimento = (TreinamentoMovimento) base.Selecionados[0].Editado;

            if (RadarFolhaAppSettings.CriticarPeriodoLancamentos) {
                var periodo = TreinamentoMovimentoBiz.LePeriodoMovimentacaoBloqueio();

                // The lock includes its own month. With BloquearAte 05/2023, movements from
                // 05/2023 and earlier are refused.
                if (movimento.MesAno <= periodo.BloquearAte) {
                    MessageBox.Show(
                        string.Format("Não é permitido excluir treinamentos e desenvolvimentos com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodo.BloquearAte),
                        "Radar Folha",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return false;
                }
            }

            // Any answer other than Yes cancels before the base delete runs.
            if (MessageBox.Show("Tem certeza que deseja excluir este treinamento e desenvolvimento para os empregados selecionados?", 
                                "Radar Folha", 
                                MessageBoxButtons.YesNo, 
                                MessageBoxIcon.Question, 
                                MessageBoxDefaultButton.Button1) != DialogResult.Yes) {
                return false;
            }

            return base.Exclui();
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e) {
            var registros = new RegistroCollection();
            var iniciais  = e.Registros.GetIniciais();
            var editados  = e.Registros.GetEditados();

            for (var i = 0; i < iniciais.Length; i++) {
                var movimentoInicial = (TreinamentoMovimento) iniciais[i];
                var movimentoEditado = (TreinamentoMovimento) editados[i];

                var excluidos = new List<TreinamentoMovimentoEmpregado>();

                foreach (var treinamentoEmpregado in movimentoInicial.GetTreinamentos()) {
                    // Existe returns the stored entry or null. Entries that are no longer stored
                    // are skipped, and the collective is deleted in every case.
                    var treinamentoEmpregadoExistente = TreinamentoMovimentoBiz.Existe(treinamentoEmpregado);

                    if (treinamentoEmpregadoExistente != null) {
                        TreinamentoMovimentoBiz.Exclui(treinamentoEmpregadoExistente);

                        excluidos.Add(treinamentoEmpregado);
                    }
                }

                TreinamentoMovimentoBiz.ExcluiColetivo(movimentoInicial);

                // Pairs passed on to RegistrosExcluidos, which removes the matching rows.
                registros.Add(new Registro(movimentoInicial, movimentoEditado));
            }

            e.Registros.Clear();
            e.Registros.AddRange(registros);
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e) {
            var synchronizedList = CollectionHelper.GetSynchronizedList(this.list);

            foreach (Registro registro in e.Registros) {
                var inicial = (TreinamentoMovimento) registro.Inicial;

                // A record not found by IndexOf is ignored, and the filter is left unchanged.
                var index = synchronizedList.IndexOf(inicial);

                if (index != -1) {
                    synchronizedList.RemoveAt(index);

                    this.FiltroHelper.ExcluiRegistro(x => x.Codigo, inicial);
                }
            }
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e) {
            var synchronizedList = CollectionHelper.GetSynchronizedList(this.list);

            foreach (Registro registro in e.Registros) {
                var inicial = (TreinamentoMovimento) registro.Inicial;
                var editado = (TreinamentoMovimento) registro.Editado;

                var index = synchronizedList.IndexOf(inicial);

                // A new record (Id 0) or a changed Codigo keeps the original row and appends the
                // edited one as a new row. For example, Codigo 10 saved as 11 leaves row 10 and
                // adds row 11.
                if (inicial.Id == 0 || editado != null && inicial.Codigo != editado.Codigo) {
                    if (index != -1) {
                        synchronizedList[index] = inicial;

                        this.FiltroHelper.AtualizaRegistros(x => x.Codigo, inicial);
                    }

                    if (editado != null) {
                        synchronizedList.Add(editado);

                        this.FiltroHelper.AtualizaRegistros(x => x.Codigo, editado);
                    }
                }
                else if (index != -1) {
                    // Same Codigo: the row is replaced in place, or removed when no edited record
                    // came back.
                    if (editado != null) {
                        synchronizedList[index] = editado;

                        this.FiltroHelper.AtualizaRegistros(x => x.Codigo, editado);
                    }
                    else {
                        synchronizedList.RemoveAt(index);

                        this.FiltroHelper.ExcluiRegistro(x => x.Codigo, inicial);
                    }
                }
            }
        }
    }
}
