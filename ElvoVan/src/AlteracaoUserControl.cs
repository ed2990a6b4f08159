using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ElvoVan {
	/// <summary>
	/// Base for the panels. Mostra copies a change into the controls, and Recupera writes the
	/// edited value back. Both do nothing here and take the change by ref.
	/// </summary>
	public class AlteracaoUserControl : DataUserControl {

		private IContainer components;
		public AlteracaoUserControl()
        {
            InitializeComponent();
        }

        #region Eventos
        /// <summary>
        /// Indica ao controle de alteração de evento que deseja exibir o valor da alteração de evento.
        /// </summary>
        /// <param name="alteracao">A alteração de evento a ser exibida.</param>
        public virtual void Mostra(ref AlteracaoEvento alteracao) { }

        /// <summary>
        /// Indica ao controle de alteração de evento que deseja retornar o valor da alteração de evento.
        /// </summary>
        /// <param name="alteracao">A alteração de evento retornada.</param>
        public virtual void Recupera(ref AlteracaoEvento alteracao) { }

        /// <summary>
        /// Accepts by default, and every panel shown keeps this.
        /// </summary>
        protected override bool OnControleValido()
        {
            return true;
        }

        protected override bool OnLimpaCampos()
        {
            return true;
        }
        #endregion

        #region Dispose, InitializeComponent

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Runs before the derived panel's own InitializeComponent, because the base constructor
        /// runs first. Here it only sets font-based scaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
