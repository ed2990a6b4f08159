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
		private AbreEmpresaResult empresa;

		/// <summary>The company whose branches F4 lists: the one set, else the company open at the moment.</summary>
		public AbreEmpresaResult Empresa
		{
			get { return empresa ?? RadarInstance.EmpresaAtual; }
			set { empresa = value; }
		}

		/// <summary>A consulta às filiais, com a empresa da caixa (a aberta no momento, sem outra).</summary>
		public FilialBiz FilialBiz
		{
			get
			{
				if (filialBiz == null)
					filialBiz = new FilialBiz(Empresa);
				filialBiz.Empresa = Empresa;
				return filialBiz;
			}
		}

		/// <summary>The id of the branch in the box (0: none); setting it shows its code.</summary>
		public ushort IdFilial
		{
			get { return FilialSelecionada == null ? (ushort)0 : FilialSelecionada.Id; }
			set { IdRegistroSelecionado = value == 0 ? null : (object)value; }
		}

		/// <summary>A filial da caixa, ou null; null esvazia a caixa.</summary>
		public Filial FilialSelecionada
		{
			get { return RegistroSelecionado as Filial; }
			set { IdRegistroSelecionado = value == null ? null : (object)value.Id; }
		}

		/// <summary>An empty box (0) stands for every branch.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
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
