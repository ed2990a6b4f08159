using System;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The employees checked after the user changed the selection.</summary>
	public class SelecaoFuncionariosEventArgs : EventArgs
	{
		public SelecaoFuncionariosEventArgs(uint[] selecionados)
		{
			Selecionados = selecionados;
		}

		public uint[] Selecionados { get; private set; }
	}
}
