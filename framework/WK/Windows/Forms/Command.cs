using System;
using System.ComponentModel;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Raised to ask whether a command is available; the handler sets Enabled and Checked.
	/// </summary>
	public delegate void CommandUpdateEventHandler(object sender, CommandUpdateEventArgs e);

	public class CommandUpdateEventArgs : EventArgs
	{
		private bool enabled = true;

		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; }
		}

		public bool Checked { get; set; }
	}

	/// <summary>
	/// An action that menu items, buttons and tool bar buttons share (through RadarCommandList.SetCommand).
	/// Execute runs the CommandExecute handlers; Update asks the CommandUpdate handlers for its state.
	/// </summary>
	public class Command : Component
	{
		public Command()
		{
		}

		public Command(IContainer container)
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		/// <summary>Text shown by the menu item or button bound to the command.</summary>
		public string Description { get; set; }

		public string ToolTipText { get; set; }

		/// <summary>
		/// True when the command only reflects state (CommandUpdate) and runs nothing when chosen.
		/// </summary>
		public bool UpdateOnly { get; set; }

		public event EventHandler CommandExecute;

		public event CommandUpdateEventHandler CommandUpdate;

		/// <summary>
		/// Runs the command's handlers, unless it is UpdateOnly or Update says it is disabled.
		/// </summary>
		public void Execute()
		{
			Execute(this);
		}

		/// <summary>The same, the handlers' sender being the item chosen (a MenuItem, a button).</summary>
		public void Execute(object origem)
		{
			if (UpdateOnly || !Update().Enabled)
			{
				return;
			}
			EventHandler handler = CommandExecute;
			if (handler != null)
			{
				handler(origem, EventArgs.Empty);
			}
		}

		/// <summary>True when CommandUpdate handlers answer for the state; otherwise the bound items keep their own check.</summary>
		internal bool TemAtualizacao
		{
			get { return CommandUpdate != null; }
		}

		/// <summary>
		/// Asks the CommandUpdate handlers whether the command is enabled/checked (enabled when none answer).
		/// </summary>
		public CommandUpdateEventArgs Update()
		{
			CommandUpdateEventArgs e = new CommandUpdateEventArgs();
			CommandUpdateEventHandler handler = CommandUpdate;
			if (handler != null)
			{
				handler(this, e);
			}
			return e;
		}
	}
}
