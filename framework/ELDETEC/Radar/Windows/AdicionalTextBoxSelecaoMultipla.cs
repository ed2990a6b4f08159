using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several Adicionais of the open company (codes separated by commas).
	/// </summary>
	public class AdicionalTextBoxSelecaoMultipla : F4TextBox
	{
		public AdicionalTextBoxSelecaoMultipla()
		{
			SelecaoMultipla = true;
		}

		/// <summary>The records chosen; null clears the box.</summary>
		public IList<Adicional> ItensSelecionados
		{
			get { return Selecionados.Cast<Adicional>().ToList(); }
			set { SetSelecionados(value == null ? null : value.Cast<object>()); }
		}

		protected override string DescricaoSelecao
		{
			get { return "Adicionais"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return RadarInstance.TemEmpresaAberta ? new AdicionalBiz(RadarInstance.EmpresaAtual).Busca() : new Adicional[0];
		}

		protected override string GetCodigo(object registro)
		{
			return ((Adicional)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Adicional)registro).Descricao;
		}
	}
}
