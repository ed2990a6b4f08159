using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several Situações of the open company (codes separated by commas).
	/// </summary>
	public class SituacaoTextBoxSelecaoMultipla : F4TextBox
	{
		public SituacaoTextBoxSelecaoMultipla()
		{
			SelecaoMultipla = true;
		}

		/// <summary>The records chosen; null clears the box.</summary>
		public IList<Situacao> ItensSelecionados
		{
			get { return Selecionados.Cast<Situacao>().ToList(); }
			set { SetSelecionados(value == null ? null : value.Cast<object>()); }
		}

		protected override string DescricaoSelecao
		{
			get { return "Situações"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return RadarInstance.TemEmpresaAberta ? new SituacaoBiz(RadarInstance.EmpresaAtual).Busca() : new Situacao[0];
		}

		protected override string GetCodigo(object registro)
		{
			return ((Situacao)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Situacao)registro).Descricao;
		}
	}
}
