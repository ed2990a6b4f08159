namespace CRClient
{
    using System;
    using System.Windows.Forms;
    using System.Threading;

    using static global::CRClient.Utils.Helper;

    /// <summary>
    /// Barra de progresso animada
    /// </summary>
    public partial class ProgressBarForms : Form
    {
        /// <summary>
        /// Estilo de classe que desativa o botão "Fechar" da janela.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;

        /// <summary>
        /// Define o valor atual da barra de progresso.
        /// </summary>
        public void SetValue(int value)
        {
            MainProgressBar.Value = value;
        }

        /// <summary>
        /// Centraliza a janela na área informada.
        /// </summary>
        public void SetPosition(int width, int height, int top, int left)
        {
            // Centers the form in the given area; e.g. a width of 1920 and a form 680 wide give a
            // deltaWidth of 620. An area smaller than the form gives a negative offset.
            int deltaWidth = (width - Width) / 2;
            int deltaHeight = (height - Height) / 2;

            Left = left + deltaWidth;
            Top = top + deltaHeight;
        }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="ProgressBarForms"/>.
        /// </summary>
        public ProgressBarForms()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepara a barra de progresso com o título e o valor máximo.
        /// </summary>
        public void Inicializa(string titulo = "Aguarde...", int valorMaximo = 100)
        {
            MainProgressBar.Maximum = valorMaximo;
            MainProgressBar.Step = 1;
            // valorMaximo must be at least 1, because Value is set to 1 here and the setter throws
            // unless Value stays within Minimum (0) and Maximum.
            MainProgressBar.Value = 1;
            
            Text = titulo;
        }

        /// <summary>
        /// Exibe a janela centralizada na tela principal.
        /// </summary>
        public void Mostra(Action beforeShow = null)
        {
            if(beforeShow != null)
            {
                beforeShow();
            }
                
            this.SetPosition(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height, 0, 0);
            this.TopMost = true;

            this.Show();
            // Pumps pending messages so the window paints now, even while the caller keeps the UI
            // thread busy.
            Application.DoEvents();
        }

        /// <summary>
        /// Avança a barra de progresso em uma unidade.
        /// </summary>
        public void Incrementa()
        {
            // The bound check keeps Value from passing Maximum, which would throw; extra calls
            // just stop at full.
            if (MainProgressBar.Visible && MainProgressBar.Value < MainProgressBar.Maximum)            
            {
                MainProgressBar.Value += 1;                
            }
            
            Application.DoEvents();
        }

        /// <summary>
        /// Completa a barra de progresso e esconde a janela.
        /// </summary>
        public void Esconde(Action afterHide = null)
        {
            MainProgressBar.Value = MainProgressBar.Maximum;

            // Holds the full bar on screen for 200 ms before hiding, and blocks the calling thread
            // meanwhile.
            Thread.Sleep(200);
            this.Hide();

            if (afterHide != null)
            {
                afterHide();
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Desativa o botão "Fechar" da janela.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var equalValue = base.CreateParams;
                equalValue.ClassStyle = equalValue.ClassStyle | CP_NOCLOSE_BUTTON;
                return equalValue;
            }
        }
    }
}
