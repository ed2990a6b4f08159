/*
 * Picks a module logo from this class's embedded resources according to the application's major
 * version. It also redeclares Image so that the designer neither lists the property nor serializes
 * it, which keeps the chosen logo out of the form's designer code.
 */
using System;
using WK;
using ELDETEC.Radar.Windows;
using System.Windows.Forms;
using System.ComponentModel;
using ELDETEC.Radar;

namespace Folha {

	public class RadarFolhaPictureBox : PictureBox {
		/// <summary>
		/// Construtor padrão da picturebox.
		/// </summary>
		public RadarFolhaPictureBox() {
			//Guarda a figura dependendo da versão
			System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(RadarFolhaPictureBox));
			// Takes the text before the first dot of ProductVersion. For example, "6.1.0" gives 6
			// and selects LogoModulo64, while "5.9" gives 5 and selects LogoModulo.
			int major = Conversao.ParaInt(Application.ProductVersion.Substring(0, Application.ProductVersion.IndexOf('.')));
			this.Image = (major > 5) ? rm.GetObject("LogoModulo64") as System.Drawing.Bitmap : rm.GetObject("LogoModulo") as System.Drawing.Bitmap;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public new System.Drawing.Image Image {
			get { return base.Image; }
			set { base.Image = value; }
		}
	}
}
