using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several employees of the open company (codes separated by commas); F4 lists
	/// them. An employee whose branch is not among the company's branches counts as one of an
	/// inactive branch: Selecionados leaves such employees out,
	/// GetSelecionadosConsiderandoFiliaisInativas keeps them.
	/// </summary>
	public class FuncionarioSelecaoTextBox : F4TextBox
	{
		private FuncionarioBiz funcionarioBiz;

		public FuncionarioSelecaoTextBox()
		{
			SelecaoMultipla = true;
		}

		/// <summary>A branch box whose branch limits the employees listed; null lists all.</summary>
		public F4TextBox FilialTextBox { get; set; }

		/// <summary>"0" in the box stands for every employee.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		/// <summary>Dismissed employees are to be refused (a look only: the list offers them all).</summary>
		public bool ValidarDemitidos { get; set; }

		/// <summary>Reads the employees of the company open at each call.</summary>
		public FuncionarioBiz FuncionarioBiz
		{
			get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz()); }
		}

		/// <summary>The ids of the employees chosen, but those of inactive branches; setting it shows their codes.</summary>
		public new uint[] Selecionados
		{
			get
			{
				HashSet<ushort> filiais = new HashSet<ushort>(new FilialBiz(null).Busca().Select(f => f.Id));
				return Escolhidos().Where(f => f.IdFilial == 0 || filiais.Contains(f.IdFilial)).Select(f => f.Id).ToArray();
			}
			set { SetIdsSelecionados(value ?? new uint[0]); }
		}

		/// <summary>The id of the one employee chosen (0: none or several).</summary>
		public uint IdFuncionario
		{
			get
			{
				uint[] selecionados = Selecionados;
				return selecionados.Length == 1 ? selecionados[0] : 0;
			}
		}

		/// <summary>The list offers the dismissed employees too (else only those without a dismissal date).</summary>
		public bool ExibirDemitidos { get; set; } = true;

		/// <summary>The employees chosen (none while no company is open).</summary>
		public Funcionario[] FuncionariosSelecionados
		{
			get
			{
				if (!RadarInstance.TemEmpresaAberta)
					return new Funcionario[0];
				HashSet<uint> ids = new HashSet<uint>(Selecionados);
				return Escolhidos().Where(f => ids.Contains(f.Id)).ToArray();
			}
		}

		/// <summary>The employee chosen when only one is, else null.</summary>
		public Funcionario FuncionarioSelecionado
		{
			get
			{
				Funcionario[] selecionados = FuncionariosSelecionados;
				return selecionados.Length == 1 ? selecionados[0] : null;
			}
		}

		public uint[] GetSelecionadosConsiderandoFiliaisInativas()
		{
			return Escolhidos().Select(f => f.Id).ToArray();
		}

		private IEnumerable<Funcionario> Escolhidos()
		{
			Resolve(false);
			return base.Selecionados.Cast<Funcionario>();
		}

		protected override string DescricaoSelecao
		{
			get { return Funcionario.DescricaoTelaPluralUpper; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			if (!RadarInstance.TemEmpresaAberta)
				return new Funcionario[0];
			string filial = FilialTextBox == null ? string.Empty : FilialTextBox.Text.Trim();
			return FuncionarioBiz.Busca()
				.Where(f => ExibirDemitidos || f.DataDemissao == System.DateTime.MinValue)
				.Where(f => filial.Length == 0 || f.IdFilial.ToString() == filial)
				.OrderBy(f => f.Codigo).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Funcionario)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Funcionario)registro).Nome;
		}

		protected override object GetId(object registro)
		{
			return ((Funcionario)registro).Id;
		}
	}
}
