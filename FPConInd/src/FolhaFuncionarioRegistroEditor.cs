using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using static ELDETEC.Radar.Folha.Windows.VisualizaFolhasControlBase;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPConInd {
  /// <summary>
  /// Define um editor de registros de folha de funcionário.
  /// </summary>
  [RegistroType(typeof(FolhasRegistro))]
  public class FolhaFuncionarioRegistroEditor : RadarRegistroEditor {

    #region Propriedades privadas

    /// <summary>
    /// Instância da classe biz de folha de funcionário.
    /// </summary>
    private FolhaFuncionarioBiz folhaFuncionarioBiz;
    /// <summary>
    /// Instância da classe biz de cálculo.
    /// </summary>
    private ELDETEC.Radar.Biz.CalculoBiz calculoBiz;
    /// <summary>
    /// Obtém a instância da classe biz de folha de funcionário.
    /// </summary>
    /// <value>instância da classe biz de folha de funcionário.</value>
    internal FolhaFuncionarioBiz FolhaFuncionarioBiz => folhaFuncionarioBiz ?? (folhaFuncionarioBiz = new FolhaFuncionarioBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual));
    /// <summary>
    /// Obtém a instância da classe biz de cálculo.
    /// </summary>
    internal ELDETEC.Radar.Biz.CalculoBiz CalculoBiz => calculoBiz ?? (calculoBiz = new ELDETEC.Radar.Biz.CalculoBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual));

    #endregion

    #region Construtores

    /// <summary>
    /// Faz as inicializações necessárias da classe.
    /// </summary>
    public FolhaFuncionarioRegistroEditor() {
      // Skipped in the designer so the static company event and the save handler are not attached
      // there.
      if (!DesignMode) {
        ELDETEC.Radar.RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
        GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
      }
    }

    #endregion

    #region Eventos Privados

    /// <summary>
    /// Ao inicializar a empresa.
    /// </summary>
    /// <param name="sender">objeto de origem.</param>
    /// <param name="e">parâmetros do evento.</param>
    private void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e) {
      // Only instances already created need the new company; the lazy getters build later ones
      // with the current company.
      if (folhaFuncionarioBiz != null) folhaFuncionarioBiz.Empresa = e.Empresa;
      if (calculoBiz != null) calculoBiz.Empresa = e.Empresa;
    }

    /// <summary>
    /// Evento ao gravar registros.
    /// </summary>
    /// <param name="sender">objeto que disparou o evento.</param>
    /// <param name="e">parâmetros do evento.</param>
    private void OnGravaRegistros(object sender, RegistroEventArgs e) {
      object[] registros = e.Registros.GetEditados();
      object[] iniciais = e.Registros.GetIniciais();
      // The collection is emptied after the edited and initial arrays are copied out. Only the
      // records re-added below remain in it, so a record whose sheets did not change drops out.
      e.Registros.Clear();
      for (int i = 0; i < registros.Length; ++i) {
        if (registros[i] is FolhasRegistro FolhaReg) {
          // Index i pairs each edited record with its initial one, which assumes both arrays have
          // the same order and length. Records without changed sheets are skipped and never saved.
          if (iniciais[i] is FolhasRegistro FolhaRegIni && FolhaReg.TemFolhasAlteradas) {
            FolhaFuncionarioCollection folhasId = new FolhaFuncionarioCollection(new FolhaFuncionario[] { FolhaReg.Folha });
            ELDETEC.Radar.Folha.Objetos.FolhaFuncionarioCollection folhasCId = new ELDETEC.Radar.Folha.Objetos.FolhaFuncionarioCollection(FolhaReg.FolhasCentroCusto);
            ELDETEC.Radar.Objetos.Calculo calculo = this.CalculoBiz.Le(FolhaReg.Folha.IdCalculo);
            // The flag is taken from the collection holding only the main sheet, not from the
            // cost-centre sheets.
            calculo.TemFolhasAlteradas = folhasId.TemFolhasAlteradas;
            // Narrows the save to the branches the record reports as changed.
            folhasId.IdsFiliaisGravacao = FolhaReg.IdsFiliaisAlteradas;
            // The arguments are passed by ref, so Grava may replace them.
            FolhaFuncionarioBiz.Grava(ref calculo, ref folhasId, ref folhasCId, (uint[])null);
            e.Registros.Add(new WK.Windows.Forms.Registro(FolhaRegIni, FolhaReg));
          }
        }
      }
    }

    #endregion

    #region Métodos protegidos

    /// <summary>
    /// Detaches both handlers before the base dispose. RadarInstance is static, so a handler left
    /// attached would keep this disposed editor reachable and still have it receive company
    /// changes.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        ELDETEC.Radar.RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
        GravaRegistros -= OnGravaRegistros;
      }
      base.Dispose(disposing);
    }

    #endregion
  }
}
