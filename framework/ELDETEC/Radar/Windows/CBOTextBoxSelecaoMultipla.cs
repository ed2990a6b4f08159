using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several CBOs (codes separated by commas); F4 lists them with check boxes.
	/// </summary>
	public class CBOTextBoxSelecaoMultipla : F4TextBox
	{
		public CBOTextBoxSelecaoMultipla()
		{
			SelecaoMultipla = true;
		}

		/// <summary>The CBOs chosen; null clears the box.</summary>
		public IList<CBO> ItensSelecionados
		{
			get { return Selecionados.Cast<CBO>().ToList(); }
			set { SetSelecionados(value == null ? null : value.Cast<object>()); }
		}

		protected override string DescricaoSelecao
		{
			get { return "CBO"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return BuscaCBOs(null);
		}

		protected override string GetCodigo(object registro)
		{
			return ((CBO)registro).Codigo;
		}

		protected override string GetDescricao(object registro)
		{
			return ((CBO)registro).Descricao;
		}

		/// <summary>The CBOs of the open company of the filter's kind; none without a company.</summary>
		internal static CBO[] BuscaCBOs(CBOFiltro filtro)
		{
			if (!RadarInstance.TemEmpresaAberta)
				return new CBO[0];
			return new CBOBiz(RadarInstance.EmpresaAtual).Busca(filtro);
		}
	}
}
