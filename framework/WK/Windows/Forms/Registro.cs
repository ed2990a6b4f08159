namespace WK.Windows.Forms
{
	/// <summary>
	/// A record being edited: Inicial as it was loaded (or a new empty one) and Editado, the copy
	/// that the form writes into.
	/// </summary>
	public class Registro
	{
		public Registro(object inicial, object editado)
		{
			Inicial = inicial;
			Editado = editado;
		}

		/// <summary>A record to show as it is; the editor makes the copy to edit.</summary>
		public Registro(object inicial)
			: this(inicial, null)
		{
		}

		public object Inicial { get; set; }

		public object Editado { get; set; }
	}
}
