using System;

namespace WK.Windows.Forms
{
	public delegate void RegistroEventHandler(object sender, RegistroEventArgs e);

	/// <summary>
	/// The records of an editor event; Tag carries what the caller passed to Grava.
	/// </summary>
	public class RegistroEventArgs : EventArgs
	{
		public RegistroEventArgs(RegistroCollection registros, object tag)
		{
			Registros = registros;
			Tag = tag;
		}

		public RegistroCollection Registros { get; private set; }

		public object Tag { get; private set; }

		/// <summary>Set by an ExcluiRegistros handler that deleted nothing (its question answered No).</summary>
		public bool Cancel { get; set; }
	}
}
