using System;
using System.Collections.Generic;
using WK.Windows.Filtro.Campos;

namespace WK.Windows.Filtro.Objetos
{
	public delegate void OnFiltrarEventHandler<T>(object sender, OnFiltrarEventArgs<T> args);

	/// <summary>
	/// The result of a filtering: the records kept and the fields that had values.
	/// </summary>
	public class OnFiltrarEventArgs<T> : EventArgs
	{
		public OnFiltrarEventArgs(IEnumerable<T> listaFiltrada, IEnumerable<CampoFiltro<T>> camposFiltrados)
		{
			ListaFiltrada = listaFiltrada;
			CamposFiltrados = camposFiltrados;
		}

		public IEnumerable<T> ListaFiltrada { get; private set; }

		public IEnumerable<CampoFiltro<T>> CamposFiltrados { get; private set; }
	}
}
