using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one cost centre of the open company; F4 lists them.
	/// </summary>
	public class CentroCustoTextBox : RegistroEmpresaTextBox<CentroCusto>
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

		/// <summary>The same as CentroCustoSelecionado.</summary>
		public CentroCusto CentroSelecionado
		{
			get { return CentroCustoSelecionado; }
		}

		/// <summary>The company whose cost centres F4 lists (null: the open company), as FPTransf points it at a transfer's destination.</summary>
		public AbreEmpresaResult Empresa { get; set; }

		protected override string DescricaoSelecao
		{
			get { return "Centros de Custos"; }
		}

		private readonly List<TipoTerceiro> tiposCentroCusto = new List<TipoTerceiro>();

		/// <summary>Only cost centres of the characteristics added are listed and accepted (none added: all).</summary>
		public void AdicionaTipoCentroCusto(TipoTerceiro tipo)
		{
			tiposCentroCusto.Add(tipo);
		}

		/// <summary>The cost centres of the box's company.</summary>
		public CentroCustoBiz CentroCustoBiz
		{
			get { return new CentroCustoBiz(Empresa ?? RadarInstance.EmpresaAtual); }
		}

		protected override IEnumerable<CentroCusto> Busca(AbreEmpresaResult empresa)
		{
			return new CentroCustoBiz(Empresa ?? empresa).Busca().Where(c => tiposCentroCusto.Count == 0 || tiposCentroCusto.Contains(c.Caracteristica)).OrderBy(c => c.Codigo).ToArray();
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
