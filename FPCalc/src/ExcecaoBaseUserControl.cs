/*
 * Abstract base for payment-exception editor controls: subclasses report the exception type, hold
 * ushort ids and validate their fields.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace FPCalc
{
    public abstract class ExcecaoBaseUserControl : UserControl
    {
        public abstract TipoExcecaoPagamento GetTipoExcecao();
        public abstract void AdicionaIds(ushort[] ids);
        public abstract ushort[] GetIds();
        /// <summary>
        /// The passed validator offers Valid, Message and a focus control for reporting a failed
        /// check.
        /// </summary>
        public abstract bool ValidaCampos(ExcecaoValidator validador);
    }
}
