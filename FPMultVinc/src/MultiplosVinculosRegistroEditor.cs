/*
 * Adapts the generic Radar record grid to multiple-employment-link records of either employees or
 * third parties, as chosen by TipoVinculoAtual. Business objects for the current company are
 * created lazily, and they are retargeted when another company is initialized, which also reloads
 * the cached list. Saving and deletion go through the grid's events. Each edited record is written
 * through the links business object, and the grid's record pairs are swapped for the saved
 * versions before the cached list is patched. Deletion is checked against the configured locking
 * period and confirmed with the user, then the list is reloaded.
 */
using System;
using System.Collections;
using System.Linq;

using System.Windows.Forms;

using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace FPMultVinc
{
    //Atributo que indica que o DataGrid será utilizado para editar MultiplosVinculos
    [RegistroType(typeof(MultiplosVinculos))]
    internal sealed class MultiplosVinculosRegistroEditor : RadarRegistroEditor	
    {
        #region attributes
        /// <summary>
        /// Backing fields for the lazy properties below stay null until first use, which lets
        /// Dispose and OnInicializouEmpresa skip objects that were never created.
        /// </summary>
        private MultiplosVinculosBiz multiplosVinculosBiz;
        private FuncionarioBiz funcionarioBiz;
        private TerceiroBiz terceiroBiz;

        //Biz de múltiplos vínculos
        internal MultiplosVinculosBiz MultiplosVinculosBiz => multiplosVinculosBiz ??= new MultiplosVinculosBiz(RadarInstance.EmpresaAtual);
        
        internal FuncionarioBiz FuncionarioBiz => funcionarioBiz ??= new FuncionarioBiz(RadarInstance.EmpresaAtual);

        internal TerceiroBiz TerceiroBiz => terceiroBiz ??= new TerceiroBiz(RadarInstance.EmpresaAtual);

        /// <summary>
        /// Selects which kind of link is listed, searched and deleted; it defaults to employees.
        /// </summary>
        internal TipoVinculo TipoVinculoAtual { get; set; } = TipoVinculo.Empregado;

        /// <summary>
        /// Cached records, always accessed through CollectionHelper's synchronized wrapper;
        /// AtualizaRegistros fills it and OnRegistrosGravados patches it after saves.
        /// </summary>
        private readonly ArrayList list = new ArrayList();
        #endregion

        public MultiplosVinculosRegistroEditor()			
        {
            // In design mode no handlers are attached, so the removals in Dispose do nothing
            // there.
            if (DesignMode)
            {
                return;
            }

            //Encaixa na mudança de empresa
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;

            //Necessacário para usar os eventos de grava e exclui
            this.GravaRegistros += OnGravaRegistros;
            this.RegistrosGravados += OnRegistrosGravados;
            this.ExcluiRegistros += OnExcluiRegistros;
            this.RegistrosExcluidos += OnRegistrosExcluidos;
        }

        #region protected methods
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                //Desencaixa na mudança de empresa
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;

                //Necessacário para usar os eventos de grava e exclui
                this.GravaRegistros -= OnGravaRegistros;
                this.RegistrosGravados -= OnRegistrosGravados;
                this.ExcluiRegistros -= OnExcluiRegistros;
                this.RegistrosExcluidos -= OnRegistrosExcluidos;

                // Only the business objects actually created through the lazy properties are
                // disposed.
                funcionarioBiz?.Dispose();
                multiplosVinculosBiz?.Dispose();
                terceiroBiz?.Dispose();

                if (this.list != null)
                {
                    this.list.Clear();
                    this.list.TrimToSize();
                }
            }		
		
            base.Dispose(disposing);
        }
        #endregion

        #region private methods
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Only already created business objects are retargeted; the others read
            // RadarInstance.EmpresaAtual when they are first built.
            if (this.multiplosVinculosBiz != null)
            {
                this.MultiplosVinculosBiz.Empresa = e.Empresa;
            }
            if (this.funcionarioBiz != null)
            {
                this.FuncionarioBiz.Empresa = e.Empresa;
            }
            if (this.terceiroBiz != null)
            {
                this.TerceiroBiz.Empresa = e.Empresa;
            }
            // Reloading here creates the links business object if it did not exist yet.
            this.AtualizaRegistros();
        }

        private void AtualizaRegistros()
        {
            ArrayList syncList = CollectionHelper.GetSynchronizedList(list);
            // Clearing before AddRange replaces the cached contents instead of appending to them.
            syncList.Clear();
            syncList.AddRange(this.MultiplosVinculosBiz.Busca(TipoVinculoAtual));
        }
        #endregion

        #region IRegistroEditor Members
        public override object DataSource
        {
            get
            {
                //Caso não tenha empresa aberta, não será retornada nenhuma lista
                if (!RadarInstance.TemEmpresaAberta)
                {
                    // With no company open the cached list is returned and the database is not
                    // queried.
                    return CollectionHelper.GetSynchronizedList(this.list);
                }

                //Caso esteja na árvore de empregados, só será apresentado os vínculos de empregados
                if (TipoVinculoAtual == TipoVinculo.Empregado)
                {
                    // Every read of DataSource queries again and wraps a fresh copy of the result.
                    return CollectionHelper.GetSynchronizedList(new ArrayList(this.MultiplosVinculosBiz.Busca(TipoVinculo.Empregado)));
                }
                else //Senão só será apresentado os vínculos de terceiros
                {
                    return CollectionHelper.GetSynchronizedList(new ArrayList(this.MultiplosVinculosBiz.Busca(TipoVinculo.Terceiro)));
                }
            }
        }

        //Método que criar a entidade corretamente e passa para a funcionalidade de gravar dados é utilizado para o DataGrid
        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registrosGravados = new RegistroCollection();

            // The edited and initial arrays are read by the same index, so each saved record is
            // paired with the original it came from.
            object[] registrosEditados = e.Registros.GetEditados();
            object[] registrosIniciais = e.Registros.GetIniciais();

            for (int i = 0; i < registrosEditados.Length; i++)
            {
                MultiplosVinculos multiplosVinculosEditado = (MultiplosVinculos)registrosEditados[i];

                // Grava takes the record by ref, so the pair built next holds whatever instance it
                // leaves in the variable.
                MultiplosVinculosBiz.Grava(ref multiplosVinculosEditado);
                registrosGravados.Add(new Registro(registrosIniciais[i], multiplosVinculosEditado));
            }

            // The grid's collection is replaced so that later handlers, such as
            // OnRegistrosGravados, see the saved records paired with their originals.
            e.Registros.Clear();
            e.Registros.AddRange(registrosGravados);
        }

        //Método que exclui corretamente do banco de dados
        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            object[] registrosIniciais = e.Registros.GetIniciais();

            foreach (MultiplosVinculos mviniciais in registrosIniciais)
            {
                // The kind of link passed is the one currently shown, not a value read from the
                // record.
                MultiplosVinculosBiz.Exclui(mviniciais.IdVinculo, TipoVinculoAtual);
            }
        }

        //Sobreescreve o Exclui do dataGrid para suas características próprias
        public override bool Exclui()
        {
            PeriodoMovimentacaoBloqueio periodos = MultiplosVinculosBiz.LePeriodoMovimentacaoBloqueio();
            // Only the first selected row is tested for null, while the lock check below covers
            // every selected row.
            MultiplosVinculos selecionado = this.Selecionados[0].Editado as MultiplosVinculos;
            if (selecionado == null)
            {
                return false;
            }

            // Blocks when any contribution of any selected row starts on or before the locked month; for
            // example, with locking through 03/2024, a contribution starting 03/2024 blocks the deletion.
            if (this.Selecionados.Any(s => ((MultiplosVinculos)s.Editado).GetRecolhimentos().Any(vinculo => vinculo.CompetenciaInicial <= new WK.Competencia(periodos.BloquearAte.DataFinal))))
            {
                MessageBox.Show($"Não é permitido excluir lançamentos com competência inicial menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({periodos.BloquearAte}).",
                                "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // base.Exclui runs only when the user answers Yes.
            return !MessageBox.Show("Tem certeza que deseja excluir este múltiplo vínculo?", "Radar Folha", MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).Equals(DialogResult.Yes) || base.Exclui();
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            // After deletion the whole list is reloaded from the database, whereas saving patches
            // entries in place.
            this.AtualizaRegistros();
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList syncList = CollectionHelper.GetSynchronizedList(this.list);

            foreach (Registro registro in e.Registros)
            {
                // An initial IdVinculo of 0 is treated as a new record, so the saved version is
                // appended; any other id replaces the matching cached entry.
                if (((MultiplosVinculos)registro.Inicial).IdVinculo == 0)
                {
                    syncList.Add(registro.Editado);
                }
                else
                {
                    // ArrayList.IndexOf compares with Equals, and if the original is not found,
                    // nothing is changed.
                    int indice = syncList.IndexOf(registro.Inicial);
                    if (indice > -1)
                    {
                        syncList[indice] = registro.Editado;
                    }
                }
            }
        }
        #endregion
    }
}
