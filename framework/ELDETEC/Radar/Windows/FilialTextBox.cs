using System.Collections;
using System.Linq;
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

		/// <summary>A 0 typed is looked up as a code (the default); false takes it as no branch.</summary>
		public bool ValidaZero { get; set; } = true;

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos || !ValidaZero; }
		}

		/// <summary>The branches shown; null clears the box.</summary>
		public ArrayList ObjetosSelecionados
		{
			get { return new ArrayList(Selecionados.ToArray()); }
			set { SetSelecionados(value == null ? null : value.Cast<object>().Where(r => r != null)); }
		}

		protected override string DescricaoSelecao
		{
			get { return "Filiais"; }
		}

		/// <summary>Only the head office: the branch whose CNPJ has the order number 0001.</summary>
		public bool SomenteMatriz { get; set; }

		protected override IEnumerable BuscaRegistros()
		{
			if (!RadarInstance.TemEmpresaAberta)
				return new Filial[0];
			Filial[] filiais = FilialBiz.Busca();
			return SomenteMatriz ? System.Array.FindAll(filiais, f => f.CPF_CNPJ.Length == 14 && f.CPF_CNPJ.Substring(8, 4) == "0001") : filiais;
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
