using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several cost centres of the open company (codes separated by commas); its ids
	/// (Get/SetIdsSelecionados) are the cost centres' ids.
	/// </summary>
	public class CentroCustoTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<CentroCusto>
	{
		protected override string DescricaoSelecao
		{
			get { return "Centros de Custos"; }
		}

		/// <summary>"0" stands for every cost centre.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		/// <summary>The cost centres chosen; null clears the box.</summary>
		public new CentroCusto[] ItensSelecionados
		{
			get { return base.ItensSelecionados.ToArray(); }
			set { base.ItensSelecionados = value; }
		}

		private readonly List<TipoTerceiro> tiposCentroCusto = new List<TipoTerceiro>();

		/// <summary>Only cost centres of the characteristics added are listed and accepted (none added: all).</summary>
		public void AdicionaTipoCentroCusto(TipoTerceiro tipo)
		{
			tiposCentroCusto.Add(tipo);
		}

		/// <summary>The cost centres of the open company.</summary>
		public CentroCustoBiz CentroCustoBiz
		{
			get { return new CentroCustoBiz(RadarInstance.EmpresaAtual); }
		}

		protected override IEnumerable<CentroCusto> Busca(AbreEmpresaResult empresa)
		{
			return new CentroCustoBiz(empresa).Busca().Where(c => tiposCentroCusto.Count == 0 || tiposCentroCusto.Contains(c.Caracteristica)).OrderBy(c => c.Codigo).ToArray();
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
