/*
 * Declares what a host needs from a sheet-viewing control: its grid, accept and cancel buttons,
 * data panel, and a settable editor.
 */
using ELDETEC.Radar.Folha.Windows;
using WK.Windows.Forms;

namespace FPConInd
{
    internal interface IConferenciaIndividualControl
    {
        WKGrid Grid { get; }
        System.Windows.Forms.Button AcceptButton { get; }
        System.Windows.Forms.Button CancelButton { get; }
        System.Windows.Forms.Control DataControl { get; }
        RegistroEditorVisualizaFolhasBase Editor { get; set; }
    }
}
