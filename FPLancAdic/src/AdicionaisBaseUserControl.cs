/*
 * Base user control whose virtual members return null or false, or do nothing, until a derived
 * control overrides them with its own editor, label, buttons, parent control and grid.
 */
using System.ComponentModel;
using System.Windows.Forms;
using WK.Windows.Forms;
using WK.Windows.Objetos;
using WK.Windows.Filtro.Objetos;

using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.BO;
using ELDETEC.Radar.Objetos.Folha;
using ELDETEC.Radar.Folha.BO;
using WK.Core;

namespace FPLancAdic
{
    public class AdicionaisBaseUserControl : WK.Windows.Forms.DataUserControl
    {
        public AdicionaisBaseUserControl()
        {
        }

        #region PROPRIEDADES
        /// <summary>
        /// Each getter returns null in this base class, so callers must handle a null value
        /// wherever a derived control doesn't override it.
        /// </summary>
        public virtual RegistroEditor Editor { get { return null; } }

        public virtual Label AcaoLabel { get { return null; } }

        public virtual Button AcceptButton { get { return null; } }

        public virtual Button CancelButton { get { return null; } }

        public virtual Control DataParentControl { get { return null; } }

        public virtual WKGrid Grid { get { return null; } }

        /// <summary>
        /// Returns false unless a derived control overrides it.
        /// </summary>
        public virtual bool PodeExcluir { get { return false; } }

        /// <summary>
        /// An empty handler for OnFiltrar events on AdicionalColetivo. Derived controls override it
        /// to respond to filtering.
        /// </summary>
        public virtual void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<ELDETEC.Radar.Objetos.AdicionalColetivo> args)
        {
        }
        #endregion
    }
}
