using System.Collections;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one cost centre of the open company; F4 lists them.
	/// </summary>
	public class CentroCustoTextBox : F4TextBox
	{
		/// <summary>The id of the cost centre in the box (0: none); setting it shows its code.</summary>
		public ushort IdCentro
		{
			get { return CentroCustoSelecionado == null ? (ushort)0 : CentroCustoSelecionado.Id; }
			set { SetIdsSelecionados(value == 0 ? new ushort[0] : new[] { value }); }
		}

		public CentroCusto CentroCustoSelecionado
		{
			get { return RegistroSelecionado as CentroCusto; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Centros de Custos"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			if (!RadarInstance.TemEmpresaAberta)
				return new CentroCusto[0];
			return new CentroCustoBiz(RadarInstance.EmpresaAtual).Busca().OrderBy(c => c.Codigo).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((CentroCusto)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((CentroCusto)registro).Nome;
		}

		protected override object GetId(object registro)
		{
			return ((CentroCusto)registro).Id;
		}
	}
}
