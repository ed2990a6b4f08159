/*
 * Holds the entry point of the Desoneração window, a base view with an editable flag and an empty
 * hook, and an abstract editor whose subclasses supply the exemptions. The editor keeps one list
 * that AtualizaRegistros clears and refills from GetDesoneracoes while a company is open.
 * DataSource hands out a synchronized wrapper over that same list. Its FilialFolhaBiz is made on
 * first use and is moved to each company opened after that.
 */
#region Usings
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using System.Collections;
#endregion

namespace FPDeson
{
	public class DesoneracaoUserControl : UserControl
	{
		public DesoneracaoUserControl()
		{
		}

        public virtual bool Editavel { get; set; }

        public virtual void SetDesoneracoes(bool enabled)
        {
        }
	}


	public sealed class EntryPoint
	{
        [STAThread]
        public static void Main()
        {
            var appInfo = new RadarWinApp();
            appInfo.Nome = "Desoneração";
            RadarInstance.Modulo = Modulo.FP;
            appInfo.Run(typeof (MainForm));
        }
    }

    public abstract class DesoneracaoRegistroEditor : RadarRegistroEditor {
        #region - Construtores -
        protected DesoneracaoRegistroEditor()
        {
            // The company handler is attached only when DesignModeHelper.Nao is true, and Dispose
            // detaches it.
            if (DesignModeHelper.Nao)
            {
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
            }

            base.Dispose(disposing);
        }
        #endregion

        #region - Propriedades -
        internal FilialFolhaBiz FilialFolhaBiz {
            // Built for the company open at first use; OnInicializouEmpresa points it at each
            // company opened later.
            get { return filialFolhaBiz ?? (filialFolhaBiz = new FilialFolhaBiz(RadarInstance.EmpresaAtual)); }
        }
        #endregion

        #region - Membros -
        protected readonly ArrayList list = new ArrayList();
        #endregion

        public abstract ICollection GetDesoneracoes();

        public abstract T GetDesoneracao<T>(ushort idFilial) where T : class;

        public override object DataSource
        {
            get
            {
                // The wrapper shares the list, so the refills done by AtualizaRegistros show
                // through it.
                return ArrayList.Synchronized(list);
            }
        }


        private FilialFolhaBiz filialFolhaBiz = null;

        public void AtualizaRegistros()
        {
            // With no company open the list keeps its previous contents.
            if (RadarInstance.TemEmpresaAberta)
            {
                var desoneracoes = ArrayList.Synchronized(list);
                desoneracoes.Clear();
                desoneracoes.AddRange(GetDesoneracoes());
            }
        }


        #region - Eventos -
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // A FilialFolhaBiz not built yet needs nothing here, since its first use takes the
            // current company.
            if (filialFolhaBiz != null)
            {
                filialFolhaBiz.Empresa = e.Empresa;
            }
        }
        #endregion
    }
}
