using System;
using System.Windows.Forms;

namespace WKEnviaDIOPS
{
    /// <summary>
    /// Search button ("...") at the right edge inside a text box; its Click is the owner's search
    /// (the same as F4 in the box).
    /// </summary>
    public class ConsultaButton : Button
    {
        public ConsultaButton(TextBox caixa)
        {
            Text = "...";
            Width = 20;
            Dock = DockStyle.Right;
            Cursor = Cursors.Default;
            TabStop = false;
            caixa.Controls.Add(this);
        }
    }
}
