using System.Collections;

namespace FPAtestados
{
	public partial class AtestadoRegistroEditor
	{
		/// <summary>The records that the filter kept become the list shown.</summary>
		public void SetDataSource(ArrayList lista)
		{
			ArrayList l = ArrayList.Synchronized(list);

			l.Clear();
			l.AddRange(lista);
		}
	}
}
