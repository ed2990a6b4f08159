/*
 * Editor for LancamentoPlanoSaude records that sends saves and deletes to LancamentoPlanoSaudeBiz.
 * Three Biz objects are created lazily for the company open at first use, and are moved to a new
 * company when RadarInstance raises InicializouEmpresa. A save stores each edited record and
 * rebuilds the record collection from the stored results. A delete asks for confirmation first,
 * then removes entries by year and employee.
 */
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos.DIRF;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using System.Collections;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using System.Windows.Forms;

namespace FPLancPS
{
    [RegistroType(typeof(LancamentoPlanoSaude))]
    internal sealed class LctoPSRegistroEditor : RadarRegistroEditor
    {
        private LancamentoPlanoSaudeBiz _lancamentoPlanoSaudeBiz;
        private TerceiroBiz terceiroBiz;
        private FuncionarioBiz funcionarioBiz;

        internal LancamentoPlanoSaudeBiz LancamentoPlanoSaudeBiz
        {
            // The Biz is built for the company open at first access; later company changes reach
            // it only through OnInicializouEmpresa.
            get { return _lancamentoPlanoSaudeBiz ?? (_lancamentoPlanoSaudeBiz = new LancamentoPlanoSaudeBiz(RadarInstance.EmpresaAtual)); }
        }

        internal TerceiroBiz TerceiroBiz
        {
            get { return terceiroBiz ?? (terceiroBiz = new TerceiroBiz(RadarInstance.EmpresaAtual)); }
        }

        internal FuncionarioBiz FuncionarioBiz
        {
            get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
        }

        private ArrayList list = new ArrayList();

        public override object DataSource { get { return list; } }

        /// <summary>
        /// Handlers are attached only at run time, not in the designer; Dispose detaches the same
        /// three.
        /// </summary>
        public LctoPSRegistroEditor()
        {
            if (!DesignMode)
            {
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
                GravaRegistros += OnGravaRegistros;
                ExcluiRegistros += OnExcluiRegistros;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // RadarInstance is static, so leaving this handler attached would keep the
                // disposed editor reachable and still receiving company events.
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
                GravaRegistros -= OnGravaRegistros;
                ExcluiRegistros -= OnExcluiRegistros;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only Biz objects already created are updated; ones not yet created take the current
        /// company when first accessed.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            if (_lancamentoPlanoSaudeBiz != null)
            {
                _lancamentoPlanoSaudeBiz.Empresa = e.Empresa;
            }
            if (terceiroBiz != null)
            {
                terceiroBiz.Empresa = e.Empresa;
            }
            if (funcionarioBiz != null)
            {
                funcionarioBiz.Empresa = e.Empresa;
            }
        }

        /// <summary>
        /// Grava takes the record by ref, so the stored object can replace the edited one. Each
        /// result is paired with its initial value, and the collection is then replaced as a whole.
        /// </summary>
        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection novosRegistros = new RegistroCollection();

            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            // editados and iniciais are read as parallel arrays: iniciais[i] is the starting state
            // of editados[i].
            for (int i = 0; i < editados.Length; i++)
            {
                LancamentoPlanoSaude lancPS = (LancamentoPlanoSaude)editados[i];
                LancamentoPlanoSaudeBiz.Grava(ref lancPS);
                novosRegistros.Add(new Registro(iniciais[i], lancPS));
            }

            e.Registros.Clear();
            e.Registros.AddRange(novosRegistros);
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            LancamentoPlanoSaude lancPS = (LancamentoPlanoSaude)e.Registros[0].Editado;
            // Exclui receives the year and employee id of the first record, not the record itself.
            LancamentoPlanoSaudeBiz.Exclui(lancPS.Ano, lancPS.IdFuncionario);
        }

        public override bool Exclui()
        {
            // The base delete runs only on Yes; No returns false and nothing is deleted.
            if (MessageBox.Show(string.Format("Tem certeza que deseja excluir os lançamentos efetuados para o {0}?", Funcionario.DescricaoTela), "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                return base.Exclui();
            }
            return false;
        }
    }
}
