/*
 * Grid whose Editor property reads and writes the base grid's editor, typed as
 * CessaoMaoObraRegistroEditor.
 */
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Windows;

namespace AltaVia
{
    class CessaoMaoObraGrid : WKGrid
    {
        internal CessaoMaoObraRegistroEditor Editor
        {
            // The as-cast yields null instead of throwing when the base editor is another type.
            get { return base.Editor as CessaoMaoObraRegistroEditor; }
            set { base.Editor = value; }
        }
    }
}
