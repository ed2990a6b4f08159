using System.Collections;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Caixa do código de uma filial da empresa aberta; F4 lista as filiais.
	/// </summary>
	public class FilialTextBox : F4TextBox
	{
		private FilialBiz filialBiz;

		/// <summary>A consulta às filiais, com a empresa aberta no momento.</summary>
		public FilialBiz FilialBiz
		{
			get
			{
				if (filialBiz == null)
					filialBiz = new FilialBiz(RadarInstance.EmpresaAtual);
				filialBiz.Empresa = RadarInstance.EmpresaAtual;
				return filialBiz;
			}
		}

		/// <summary>A filial da caixa, ou null; null esvazia a caixa.</summary>
		public Filial FilialSelecionada
		{
			get { return RegistroSelecionado as Filial; }
			set { IdRegistroSelecionado = value == null ? null : (object)value.Id; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Filiais"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return RadarInstance.TemEmpresaAberta ? FilialBiz.Busca() : new Filial[0];
		}

		protected override string GetCodigo(object registro)
		{
			return ((Filial)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Filial)registro).RazaoSocial;
		}
	}
}
