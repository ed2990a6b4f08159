using System;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// A small window that tells, over its owner, what a long task is doing (Description) while the
	/// task runs on the same thread; Close (or Dispose) takes it away. Etapas: the steps the task
	/// counts (1: one step).
	/// </summary>
	public class WaitForm : IDisposable
	{
		private readonly Form form;
		private readonly Label label;

		public WaitForm(Form owner)
			: this(owner, 1)
		{
		}

		public WaitForm(Form owner, int etapas)
		{
			Etapas = etapas;
			label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "Aguarde..." };
			form = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ControlBox = false, ShowInTaskbar = false, Size = new Size(320, 90), Text = "Aguarde", StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen };
			form.Controls.Add(label);
			if (owner != null && owner.Visible)
				form.Show(owner);
			else
				form.Show();
			form.Refresh();
		}

		public int Etapas { get; private set; }

		/// <summary>The window itself.</summary>
		public Form Form
		{
			get { return form; }
		}

		public string Description
		{
			get { return label.Text; }
			set
			{
				label.Text = value;
				if (!form.IsDisposed)
					form.Refresh();
			}
		}

		/// <summary>The handler through which a process shows its progress text in the window.</summary>
		public WK.Remoting.RemoteEventHandler GetRemoteEventHandler()
		{
			return (sender, e) =>
			{
				if (!form.IsDisposed && !string.IsNullOrEmpty(e.Mensagem))
					Description = e.Mensagem;
			};
		}

		public void Close()
		{
			if (!form.IsDisposed)
				form.Close();
		}

		public void Dispose()
		{
			Close();
			form.Dispose();
		}
	}
}
