using System;

namespace ELDETEC.Radar.Biz
{
	/// <summary>Opens the companies that the unattended programs (services) work on.</summary>
	public class EmpresaBiz
	{
		/// <summary>
		/// Opens the company for the module with the empty user and the default password, as the
		/// program's open company until RadarInterop.FinalizaSessao; null when it cannot be opened.
		/// </summary>
		public AbreEmpresaResult Criar(string nomeEmpresa, Modulo modulo)
		{
			AbreEmpresaResult empresa;
			try
			{
				empresa = RadarInterop.AbreEmpresa(modulo, nomeEmpresa, "", new string(RadarUsuario.SENHA_PADRAO), true);
			}
			catch (Exception)
			{
				return null;
			}
			if (empresa != null)
				RadarInstance.Inicializa(empresa);
			return empresa;
		}
	}
}
