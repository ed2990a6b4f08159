using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several Situações of the open company (codes separated by commas); Filtro,
	/// when given, keeps those of its types. The ids (Get/SetIdsSelecionados) are the situations' Id.
	/// </summary>
	public class SituacaoTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<Situacao>
	{
		public SituacaoFiltro Filtro { get; set; }

		/// <summary>"0" in the box stands for every situation.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		/// <summary>The situations of the open company.</summary>
		public SituacaoBiz SituacaoBiz
		{
			get { return new SituacaoBiz(RadarInstance.EmpresaAtual); }
		}

		protected override object GetId(object registro)
		{
			return ((Situacao)registro).Id;
		}

		protected override string DescricaoSelecao
		{
			get { return "Situações"; }
		}

		protected override IEnumerable<Situacao> Busca(AbreEmpresaResult empresa)
		{
			Situacao[] situacoes = new SituacaoBiz(empresa).Busca();
			return Filtro == null ? situacoes : situacoes.Where(Filtro.EhValido).ToArray();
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
