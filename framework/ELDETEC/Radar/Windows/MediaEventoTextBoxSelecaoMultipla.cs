using System.Collections;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several Médias of the open company (codes separated by commas).
	/// </summary>
	public class MediaEventoTextBoxSelecaoMultipla : F4TextBox
	{
		public MediaEventoTextBoxSelecaoMultipla()
		{
			SelecaoMultipla = true;
		}

		protected override string DescricaoSelecao
		{
			get { return "Médias"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return RadarInstance.TemEmpresaAberta ? new MediaEventoBiz(RadarInstance.EmpresaAtual).Busca() : new MediaEvento[0];
		}

		protected override string GetCodigo(object registro)
		{
			return ((MediaEvento)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((MediaEvento)registro).Descricao;
		}
	}
}
