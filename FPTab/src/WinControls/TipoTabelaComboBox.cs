/*
 * Combo box that lists the TipoTabela enum values, with a typed property that casts the base
 * class's selected enum value to and from TipoTabela.
 */
using System.Windows.Forms;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using System.ComponentModel;

namespace FPTab.WinControls
{
    public class TipoTabelaComboBox : BaseEnumComboBox
    {
        public TipoTabelaComboBox()
        {
            EnumType = typeof(TipoTabela);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public TipoTabela TipoTabelaSelecionada
        {
            get { return (TipoTabela)SelectedEnumValue; }
            set { SelectedEnumValue = value; }
        }
    }
}
