using System.Collections;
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
