using System;

namespace WK.Windows.Forms
{
	/// <summary>The text of a box being validated (F4TextBox.ValidaTexto), after its code was looked up.</summary>
	public class ValidaTextoEventArgs : EventArgs
	{
		public ValidaTextoEventArgs(string texto)
		{
			Texto = texto;
		}

		public string Texto { get; private set; }
	}
}
