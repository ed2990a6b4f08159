using System.Collections;
using System.Linq;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one company of the data folder (its folder's name); F4 lists them.
	/// </summary>
	public class EmpresaTextBox : F4TextBox
	{
		/// <summary>The company in the box, not opened; null when none.</summary>
		public AbreEmpresaResult EmpresaSelecionada
		{
			get
			{
				Resolve(false);
				return RegistroSelecionado as AbreEmpresaResult;
			}
		}

		protected override string DescricaoSelecao
		{
			get { return "Empresas"; }
		}

		/// <summary>The companies, each read for its first user, as RadarInterop reads them.</summary>
		protected override IEnumerable BuscaRegistros()
		{
			return RadarInstalacao.GetEmpresas().Select(c => RadarInterop.LeEmpresa(c, null)).Where(e => e != null).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((AbreEmpresaResult)registro).Empresa;
		}

		protected override string GetDescricao(object registro)
		{
			return ((AbreEmpresaResult)registro).Nome;
		}
	}
}
