/*
 * A dialog that gathers export criteria from an embedded user control and passes them to
 * FetransporBiz, which writes the user export files into a per-company folder. The constructor
 * loads the last used path from the registry-backed store, clears the control's selections and,
 * when the RH properties enable filter memorization, restores the filter saved under the key
 * "VTU". The Filtro property converts between the control's state and a FiltroUsuariosRioCard in
 * both directions, and the memorization methods all go through it. On OK the filter is saved
 * before the export, the path is written back only after a successful export, and the form closes
 * unless the keep-filter box is checked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using static ELDETEC.Radar.Folha.Biz.FetransporBiz;
using ELDETEC.Radar.Windows;
using WKConsistenciaException = WK.WKConsistenciaException;
using WK.Windows.Forms;
using WK;

namespace Folha
{
    public partial class ExportacaoVTUsuariosForm : RadarDataForm, ISelecaoLeiauteFiltroMemorizavel, ISelecaoLeiauteForm
    {
        #region Campos Privados (1)

        /// <summary>
        /// Backing field for the FiltroMemorizavelBiz property, which creates it on first use; read
        /// it through the property so it is never null.
        /// </summary>
        private FiltroMemorizavelBiz filtroMemorizavelBiz;

        #endregion Campos Privados

        #region Construtores (1)

        public ExportacaoVTUsuariosForm()
        {
            InitializeComponent();

            // Path and cleared selections are set before RecuperaFiltroMemorizado, so any restored
            // filter is applied on top of them.
            VTUsuariosUserControl.Caminho = ContextoDocumentosGoverno.BuscaLocalValidadorRegistry(ELDETEC.Radar.RadarInstance.EmpresaAtual, "VT");
            VTUsuariosUserControl.LimpaSelecionados();
            RecuperaFiltroMemorizado();
        }

        #endregion Construtores

        #region Propriedades (3)

        /// <summary>
        /// Built once per form instance for the current company; later calls reuse the same object.
        /// </summary>
        protected FiltroMemorizavelBiz FiltroMemorizavelBiz => filtroMemorizavelBiz ?? (filtroMemorizavelBiz = new FiltroMemorizavelBiz(RadarInstance.EmpresaAtual));

        /// <summary>
        /// The getter builds a new object from the control on every read, so edits to a returned
        /// instance do not reach the screen; the setter pushes values back through
        /// InicializarControles.
        /// </summary>
        public FiltroUsuariosRioCard Filtro
        {
            get
            {
                FiltroUsuariosRioCard filtro = new FiltroUsuariosRioCard();
                filtro.IdsFuncionarios = VTUsuariosUserControl.IdsFuncionarios;
                filtro.RedeRecarga = VTUsuariosUserControl.RedeRecarga;
                filtro.CodigoCidade = VTUsuariosUserControl.Cidade;
                filtro.EhInclusao = VTUsuariosUserControl.EhInclusao;
                filtro.Caminho = VTUsuariosUserControl.Caminho;
                filtro.TipoRegistro = VTUsuariosUserControl.TipoRegistroSelecionado;
                filtro.CentralizarInformacoesMatriz = VTUsuariosUserControl.CentralizarFiliais;

              return filtro;

            }
            set
            {
                VTUsuariosUserControl.InicializarControles(value);
            }
        }

        public bool ManterFiltroAtivado => manterFiltroAtivado.Checked;

        #endregion Propriedades

        #region Manipuladores de Eventos (2)

        private void OKButton_Click(object sender, EventArgs e)
        {
            // When validation fails nothing happens and the dialog stays open.
            if (VTUsuariosUserControl.ControlesValidos)
            {
                var fetransporBiz = new FetransporBiz(RadarInstance.EmpresaAtual);
                // Files go into a subfolder named after the company (with the platform's separator), so
                // "C:\Exp\" with company X gives "C:\Exp\X".
                DirectoryInfo diretorio = new DirectoryInfo(Path.Combine(VTUsuariosUserControl.Caminho, RadarInstance.EmpresaAtual.Empresa));
                // The folder is created before the export so GeraExportacaoUsuarios always
                // receives an existing directory.
                if (!diretorio.Exists)
                {
                    diretorio.Create();
                }

                bool gerouArquivos = false;

                // The wait form is closed in the finally block whether the export succeeds or
                // throws.
                WaitForm waitForm = new WaitForm(FindForm(), 1);
                try
                {
                    // The filter is memorized before exporting, so it is kept even if the export
                    // fails.
                    GravarFiltro();

                    fetransporBiz.GeraExportacaoUsuarios(Filtro, diretorio.FullName, waitForm.GetRemoteEventHandler());
                    // The path is saved to the registry only after the export returns without an
                    // exception.
                    ContextoDocumentosGoverno.GravaLocalValidadorRegistry(RadarInstance.EmpresaAtual, VTUsuariosUserControl.Caminho, "VT");
                    gerouArquivos = true;
                }
                catch (UnauthorizedAccessException ex)
                {
                    // Only access-denied errors become consistency exceptions; other exceptions
                    // pass through unchanged, and in both cases the success message and the close
                    // below are skipped.
                    throw new WKConsistenciaException(ex.Message, ex);
                }
                finally
                {
                    waitForm.Close();
                }

                if (gerouArquivos)
                    MessageBox("Exportação de Vale-Transporte gerada com sucesso.", MessageBoxIcon.Information, MessageBoxButtons.OK);

                // With the box checked, the dialog stays open with the current selections for
                // another export.
                if (!ManterFiltroAtivado)
                    Close();
            }
        }
        private void RecuperaFiltroMemorizado()
        {
            // Reading and writing the memorized filter both depend on the same MemorizarFiltros
            // setting.
            if (!FiltroMemorizavelBiz.PropriedadesRH.MemorizarFiltros)
            {
                return;
            }

            var form = this as ISelecaoLeiauteFiltroMemorizavel;

            var filtroBackup = form?.LeFiltro();

            // With no saved filter, the controls keep what the constructor set.
            if (filtroBackup == null)
            {
                return;
            }

            form.SetFiltro(filtroBackup);
        }

        private void GravarFiltro()
        {
            if (!FiltroMemorizavelBiz.PropriedadesRH.MemorizarFiltros)
            {
                return;
            }

            var form = this as ISelecaoLeiauteFiltroMemorizavel;

            form?.MemorizaFiltro();
        }

        public object LeFiltro()
        {
            // The "VTU" key must match the one used in MemorizaFiltro, or saved filters will not
            // be found.
            return FiltroMemorizavelBiz.LeFiltro<FiltroUsuariosRioCard>("VTU");
        }

        public void MemorizaFiltro()
        {
            FiltroMemorizavelBiz.GravaFiltro("VTU", Filtro);
        }

        public void Limpa()
        {
            // Clearing works by pushing a default filter into the control through the Filtro
            // setter.
            Filtro = new FiltroUsuariosRioCard();
        }

        public void SetFocusNoPrimeiroControle()
        {
            VTUsuariosUserControl.SetFocusNoPrimeiroControle();
        }

        public void SetFiltro(object filtro)
        {
            // A non-null object of another type throws InvalidCastException here.
            Filtro = (FiltroUsuariosRioCard)filtro;
        }
        #endregion Manipuladores de Eventos

        private void limparButton_Click(object sender, EventArgs e)
        {
            var f = this as ISelecaoLeiauteFiltroMemorizavel;
            // Clears the filter first, then moves focus to the first control so the user can start
            // typing again.
            f?.Limpa();

            f?.SetFocusNoPrimeiroControle();
        }
    }
}
