using System;
using System.Configuration;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// A module of the suite: its window's title names the company that is open.
	/// </summary>
	public class RadarWinApp : WinApp
	{
		public new static RadarWinApp Current
		{
			get { return WinApp.Current as RadarWinApp; }
		}

		protected override void OnMainFormCriado(Form form)
		{
			base.OnMainFormCriado(form);
			RadarInstance.AbriuEmpresa += (s, e) => form.Text = Titulo + " - " + e.Empresa;
			RadarInstance.FechouEmpresa += (s, e) => form.Text = Titulo;

			// The company of the session the program starts in: the variable RADAR_EMPRESA, else
			// the setting "Empresa"; none is opened when neither is set.
			string empresa = Environment.GetEnvironmentVariable("RADAR_EMPRESA");
			if (String.IsNullOrEmpty(empresa))
				empresa = ConfigurationManager.AppSettings["Empresa"];
			if (!String.IsNullOrEmpty(empresa))
				RadarInstance.AbreEmpresa(empresa);
		}

		/// <summary>
		/// Reloads the open company's data in every screen, as after an import.
		/// </summary>
		public void Atualiza()
		{
			RadarInstance.InicializaEmpresa();
		}
	}
}
