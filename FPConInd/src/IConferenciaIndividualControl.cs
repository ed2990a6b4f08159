/*
 * Declares what a conference view exposes to its host: the grid, accept and cancel buttons, data
 * panel and a settable editor.
 */
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using System.ComponentModel;

namespace FPConInd
{
	interface IConferenciaIndividualControl
	{
		WKGrid Grid { get; }
		Button AcceptButton { get; }
		Button CancelButton { get; }
		Control DataControl { get; }

		RegistroEditor Editor
		{
			get;
			set;
		}
	}
}
