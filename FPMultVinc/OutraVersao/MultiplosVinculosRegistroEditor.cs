/*
 * Edits MultiplosVinculos records of one kind at a time, chosen by TipoVinculoAtual. Saving,
 * deleting and their follow-ups run through the base class's events, which the constructor
 * subscribes to and Dispose removes. A cached list holds the records. It is refilled from
 * MultiplosVinculosBiz when a company is initialised or after deletions, and it is patched in
 * place after saves. DataSource serves that cache only when no company is open and otherwise
 * queries afresh. Deletion is refused inside the lock period and needs a confirmation prompt.
 */
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace FPMultVinc
{
    [RegistroType(typeof(MultiplosVinculos))]
    internal sealed class MultiplosVinculosRegistroEditor : RadarRegistroEditor
    {
        /// <summary>
        /// Cached records; the ArrayList.Synchronized wrappers used below read and write this same
        /// storage, so changes made through a wrapper land here.
        /// </summary>
        private readonly ArrayList list = new ArrayList();

        private MultiplosVinculosBiz multiplosVinculosBiz;

        private FuncionarioBiz funcionarioBiz;

        private TerceiroBiz terceiroBiz;

        /// <summary>
        /// Starts as Terceiro; decides which kind AtualizaRegistros fetches and which kind
        /// deletions pass to Exclui.
        /// </summary>
        private TipoVinculo tipoVinculo = TipoVinculo.Terceiro;

        /// <summary>
        /// Each business object is created lazily with the company current at first use;
        /// OnInicializouEmpresa retargets those already created.
        /// </summary>
        internal MultiplosVinculosBiz MultiplosVinculosBiz
        {
            get
            {
                return multiplosVinculosBiz ?? (multiplosVinculosBiz = new MultiplosVinculosBiz(RadarInstance.EmpresaAtual));
            }
        }

        internal FuncionarioBiz FuncionarioBiz
        {
            get
            {
                return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual));
            }
        }

        internal TerceiroBiz TerceiroBiz
        {
            get
            {
                return terceiroBiz ?? (terceiroBiz = new TerceiroBiz(RadarInstance.EmpresaAtual));
            }
        }

        internal TipoVinculo TipoVinculoAtual
        {
            get
            {
                return tipoVinculo;
            }
            set
            {
                tipoVinculo = value;
            }
        }

        public MultiplosVinculosRegistroEditor()
        {
            // In the designer no events are hooked, so nothing reaches the business layer there.
            if (this.DesignMode)
            {
                return;
            }
            // InicializouEmpresa is a static event, so it keeps this editor reachable until
            // Dispose unsubscribes it.
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
            GravaRegistros += OnGravaRegistros;
            RegistrosGravados += OnRegistrosGravados;
            ExcluiRegistros += OnExcluiRegistros;
            RegistrosExcluidos += OnRegistrosExcluidos;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
                GravaRegistros -= OnGravaRegistros;
                RegistrosGravados -= OnRegistrosGravados;
                ExcluiRegistros -= OnExcluiRegistros;
                RegistrosExcluidos -= OnRegistrosExcluidos;
            }
            base.Dispose(disposing);
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Only instances already created are retargeted; any still null will take the new
            // company when first used.
            if (multiplosVinculosBiz != null)
                multiplosVinculosBiz.Empresa = e.Empresa;
            if (funcionarioBiz != null)
                funcionarioBiz.Empresa = e.Empresa;
            if (terceiroBiz != null)
                terceiroBiz.Empresa = e.Empresa;
            AtualizaRegistros();
        }

        private void AtualizaRegistros()
        {
            // The wrapper shares this.list's storage, so clearing and refilling it replaces the
            // cached records in place.
            ArrayList list = ArrayList.Synchronized(this.list);
            list.Clear();
            list.AddRange(MultiplosVinculosBiz.Busca(TipoVinculoAtual));
        }

        public override object DataSource
        {
            get
            {
                // With no company open the cache is returned. Otherwise a fresh query is copied
                // into a new list, so edits to it do not reach the cache. Any kind other than
                // Terceiro is queried as Empregado.
                if (!RadarInstance.TemEmpresaAberta)
                    return ArrayList.Synchronized(this.list);
                else
                if (this.TipoVinculoAtual == TipoVinculo.Terceiro)
                    return ArrayList.Synchronized(new ArrayList(MultiplosVinculosBiz.Busca(TipoVinculo.Terceiro)));
                else
                    return ArrayList.Synchronized(new ArrayList(MultiplosVinculosBiz.Busca(TipoVinculo.Empregado)));
            }
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection novosRegistros = new RegistroCollection();
            Object[] oEditados = e.Registros.GetEditados();
            Object[] oOriginais = e.Registros.GetIniciais();

            // Grava takes each record by ref and may hand back a different instance, which is
            // paired with the original at the same index; GetEditados and GetIniciais must
            // therefore line up index by index.
            for (int i = 0; i < oEditados.Length; i++)
            {
                MultiplosVinculos multiplosVinculos = (MultiplosVinculos)oEditados[i];
                MultiplosVinculosBiz.Grava(ref multiplosVinculos);

                novosRegistros.Add(new Registro(oOriginais[i], multiplosVinculos));
            }

            // Replacing the collection lets OnRegistrosGravados see the saved objects rather than
            // the edited ones.
            e.Registros.Clear();
            e.Registros.AddRange(novosRegistros);
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            object[] iniciais = e.Registros.GetIniciais();
            foreach (MultiplosVinculos multiplosVinculos in iniciais)
            {
                // The key is IdVinculo together with the editor's current kind, not a kind read
                // from the record.
                MultiplosVinculosBiz.Exclui(multiplosVinculos.IdVinculo, TipoVinculoAtual);
            }
        }

        public override bool Exclui()
        {
            PeriodoMovimentacaoBloqueio periodos = MultiplosVinculosBiz.LePeriodoMovimentacaoBloqueio();

            MultiplosVinculos selecionado = Selecionados[0].Editado as MultiplosVinculos;
            if (selecionado == null)
            {
                return false;
            }
            // Deletion is refused when any contribution of any selected row starts at or before the lock month; e.g. a
            // lock ending in 03/2024 blocks a start of 03/2024 but not 04/2024.
            if (Selecionados.Any(s => ((MultiplosVinculos)s.Editado).GetRecolhimentos().Any(vinculo => vinculo.CompetenciaInicial <= new Competencia(periodos.BloquearAte.DataFinal))))
            {
                MessageBox.Show(String.Format("Não é permitido excluir lançamentos com competência inicial menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodos.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return !MessageBox.Show("Tem certeza que deseja excluir este múltiplo vínculo?", "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).Equals(DialogResult.Yes) || base.Exclui();
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            // After deletion the whole cache is reloaded from the business layer rather than
            // patched.
            AtualizaRegistros();
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList list = ArrayList.Synchronized(this.list);
            foreach (Registro registro in e.Registros)
            {
                // An original with IdVinculo 0 marks a record that did not exist before saving, so
                // its saved copy is appended.
                if (((MultiplosVinculos)registro.Inicial).IdVinculo == 0)
                {
                    list.Add(registro.Editado);
                }
                else
                {
                    // IndexOf finds the original through Equals; when it is found it is swapped
                    // for the saved copy, and when it is missing the cache is left unchanged.
                    int i = list.IndexOf(registro.Inicial);
                    if (i != -1)
                    {
                        list[i] = registro.Editado;
                    }
                }
            }
        }
    }
}
