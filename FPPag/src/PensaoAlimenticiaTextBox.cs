/*
 * Right-aligned value box with its F4 button hidden; pressing F4 raises F4Pensao, and the base
 * record-change and extended-button handlers are overridden with empty bodies.
 */
using System;
using System.Windows.Forms;
using WK.Windows.Forms;


namespace FPPag
{
    public class PensaoAlimenticiaTextBox: F4TextBox
    {
        public event EventHandler F4Pensao;

        public PensaoAlimenticiaTextBox()
        {
            Initialize();
        }

        private void Initialize()
        {
            base.TextAlign = HorizontalAlignment.Right;
            base.TemBotaoF4 = false;
            KeyDown += PensaoAlimenticiaTextBox_KeyDown;
        }

        void PensaoAlimenticiaTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Nothing happens on F4 when no handler is subscribed.
            if (e.KeyCode == Keys.F4 && F4Pensao != null)
            {
                F4Pensao(this, EventArgs.Empty);
            }
        }

        protected override void OnRegistroChanged(EventArgs e)
        {
            // Empty override keeps the base F4TextBox record-change handling from running.
            return;
        }

        protected override void BotaoEstendido_Click(object sender, EventArgs e)
        {
            return;
        }
    }
}
