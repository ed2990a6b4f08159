using System.Collections;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one CBO (occupation) of the open company; F4 lists the CBOs of FiltroCBO.
	/// </summary>
	public class CBOTextBox : F4TextBox
	{
		/// <summary>Restricts the list to one kind of CBO; null lists all.</summary>
		public CBOFiltro FiltroCBO { get; set; }

		/// <summary>The CBO whose code is in the box, or null.</summary>
		public CBO CBOSelecionado
		{
			get { return RegistroSelecionado as CBO; }
		}

		protected override string DescricaoSelecao
		{
			get { return "CBO"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return CBOTextBoxSelecaoMultipla.BuscaCBOs(FiltroCBO);
		}

		protected override string GetCodigo(object registro)
		{
			return ((CBO)registro).Codigo;
		}

		protected override string GetDescricao(object registro)
		{
			return ((CBO)registro).Descricao;
		}
	}
}
