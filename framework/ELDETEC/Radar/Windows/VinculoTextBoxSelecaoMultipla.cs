using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several Vínculos of the open company (codes separated by commas).
	/// </summary>
	public class VinculoTextBoxSelecaoMultipla : F4TextBox
	{
		public VinculoTextBoxSelecaoMultipla()
		{
			SelecaoMultipla = true;
		}

		/// <summary>The records chosen; null clears the box.</summary>
		public IList<Vinculo> ItensSelecionados
		{
			get { return Selecionados.Cast<Vinculo>().ToList(); }
			set { SetSelecionados(value == null ? null : value.Cast<object>()); }
		}

		protected override string DescricaoSelecao
		{
			get { return "Vínculos"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return RadarInstance.TemEmpresaAberta ? new VinculoBiz(RadarInstance.EmpresaAtual).Busca() : new Vinculo[0];
		}

		protected override string GetCodigo(object registro)
		{
			return ((Vinculo)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Vinculo)registro).Descricao;
		}
	}
}
