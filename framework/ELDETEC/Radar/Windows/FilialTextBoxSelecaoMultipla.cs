using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several branches (filiais) of the open company (codes separated by commas); its
	/// ids (Get/SetIdsSelecionados) are the branches' ids.
	/// </summary>
	public class FilialTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<Filial>
	{
		/// <summary>"0" stands for every branch.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Filiais"; }
		}

		protected override IEnumerable<Filial> Busca(AbreEmpresaResult empresa)
		{
			return new FilialBiz(empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Filial)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Filial)registro).Identificacao;
		}

		protected override object GetId(object registro)
		{
			return ((Filial)registro).Id;
		}
	}
}
