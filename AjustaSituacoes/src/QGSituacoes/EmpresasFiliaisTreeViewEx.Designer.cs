using System.Windows.Forms;

namespace QGSituacoes {
    partial class EmpresasFiliaisTreeViewEx : global::ELDETEC.Radar.Windows.EmpresasFiliaisTreeView {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

    }
}
