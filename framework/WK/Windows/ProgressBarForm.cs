using System.Drawing;
using System.Windows.Forms;
using WK.Remoting;

namespace WK.Windows
{
	/// <summary>
	/// Window with the progress of a process, fed through the handler of GetRemoteEventHandler. The
	/// process runs before the window is shown (in the program itself): shown, the window closes
	/// when the process has ended or never reported itself running.
	/// </summary>
	public class ProgressBarForm : Form
	{
		private readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Top, Height = 23 };
		private readonly Label mensagemLabel = new Label { Dock = DockStyle.Top, Height = 36 };
		private readonly RemoteEventHandler handler;
		private bool emExecucao;
		// The last progress the process reported that the user may stop: Abortar stops it.
		private ProgressEventArgs progresso;

		public ProgressBarForm()
		{
			Text = "Processando";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ControlBox = false;
			ClientSize = new Size(360, 70);
			Padding = new Padding(8);
			Controls.Add(progressBar);
			Controls.Add(mensagemLabel);
			handler = OnRemoteEvent;
		}

		private Button abortarButton;

		/// <summary>Whether the user may stop the process (an Abortar button raises Abortou).</summary>
		public bool FormPodeAbortar
		{
			get { return abortarButton != null; }
			set
			{
				if (value && abortarButton == null)
				{
					abortarButton = new Button { Text = "Abortar", Dock = DockStyle.Bottom };
					abortarButton.Click += (s, e) =>
					{
						abortarButton.Enabled = false;
						if (progresso != null)
							progresso.Aborta();
						if (Abortou != null)
							Abortou(this, System.EventArgs.Empty);
					};
					Controls.Add(abortarButton);
					ClientSize = new Size(ClientSize.Width, ClientSize.Height + abortarButton.Height);
				}
			}
		}

		/// <summary>The settings of the process shown (whether it runs in another process).</summary>
		public ParametrosProgressBar ParametrosProgressBar { get; set; }

		/// <summary>Raised when the user asks the process to stop.</summary>
		public event System.EventHandler Abortou;

		/// <summary>The handler that the process calls with its progress.</summary>
		public RemoteEventHandler GetRemoteEventHandler()
		{
			return handler;
		}

		/// <summary>Ends the process of the handler: its window closes.</summary>
		public static void FinalizaProcesso(RemoteEventHandler handler)
		{
			if (handler != null)
				handler(null, new RemoteEventArgs { Finalizado = true });
		}

		private void OnRemoteEvent(object sender, RemoteEventArgs e)
		{
			if (e is ProgressEventArgs)
				progresso = (ProgressEventArgs)e;
			// The process reports from its own thread: the window, once shown, is changed on its own.
			if (InvokeRequired)
			{
				emExecucao = !e.Finalizado;
				if (IsHandleCreated && !IsDisposed)
					Invoke(new RemoteEventHandler(OnRemoteEvent), sender, e);
				return;
			}
			emExecucao = !e.Finalizado;
			if (e.Total > 0)
			{
				progressBar.Maximum = e.Total;
				progressBar.Value = System.Math.Min(e.Posicao, e.Total);
			}
			mensagemLabel.Text = e.Mensagem ?? string.Empty;
			if (e.Finalizado && Visible)
				Close();
		}

		protected override void OnShown(System.EventArgs e)
		{
			base.OnShown(e);
			if (!emExecucao)
				Close();
		}
	}
}
