using System.ComponentModel;
using WK.Windows.Forms;
namespace DFEvProg
{
  /// <summary>
  /// Classe da tela para ser herdada
  /// </summary>
  public class LancamentoBaseUserControl : DataUserControl
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public LancamentoBaseUserControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Null until a derived class or caller sets it. Virtual so derived screens can expose their
    /// own grid.
    /// </summary>
    public virtual WKGrid Grid
    {
      get;
      set;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region VS generated
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    }
    #endregion
  }
}
