using System;
using System.Collections.Generic;
using WK.Windows.Filtro.Campos;

namespace WK.Windows.Filtro.Objetos
{
	/// <summary>
	/// A field's own filtering: returns the records of args.ListaFiltrada that it keeps.
	/// </summary>
	public delegate IEnumerable<T> OnFiltrarCustomEventHandler<T>(object sender, OnFiltrarCustomEventArgs<T> args);

	/// <summary>
	/// The field being applied (with its values) and the records left by the fields before it.
	/// </summary>
	public class OnFiltrarCustomEventArgs<T> : EventArgs
	{
		public OnFiltrarCustomEventArgs(CampoFiltro<T> campoFiltro, IEnumerable<T> listaFiltrada)
		{
			CampoFiltro = campoFiltro;
			ListaFiltrada = listaFiltrada;
		}

		public CampoFiltro<T> CampoFiltro { get; private set; }

		public IEnumerable<T> ListaFiltrada { get; private set; }
	}
}
