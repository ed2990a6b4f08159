/*
 * Base control whose virtual members return null, false or do nothing, so a subclass overrides
 * only the editor, labels, buttons, grid and filter handling it uses.
 */
using System.Windows.Forms;
using System.ComponentModel;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Filtro;


namespace FPReaSal
{
	public class ReajusteSalarialUserControl : DataUserControl
	{

		public ReajusteSalarialUserControl()
		{

		}


		public virtual RegistroEditor Editor
		{
			get
			{
				return null;
			}
		}


		public virtual Label AcaoLabel
		{
			get
			{
				return null;
			}
		}


		public virtual System.Windows.Forms.Button AcceptButton
		{
			get
			{
				return null;
			}
		}


		public virtual System.Windows.Forms.Button CancelButton
		{
			get
			{
				return null;
			}
		}


		public virtual Control DataParentControl
		{
			get
			{
				return null;
			}
		}


		public virtual WKGrid Grid
		{
			get
			{
				return null;
			}
		}


		/// <summary>
		/// Returns false unless overridden, so deleting stays off by default.
		/// </summary>
		public virtual bool PodeExcluir
		{
			get
			{
				return false;
			}
		}


        /// <summary>
        /// Empty by default, so the filter event is ignored until a subclass overrides it.
        /// </summary>
        public virtual void filtroHelper_OnFiltrar(object sender, WK.Windows.Filtro.Objetos.OnFiltrarEventArgs<ReajusteSalarial> args)
        {

        }
	}
}
