using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one CBO (occupation) of the open company; F4 lists the CBOs of FiltroCBO.
	/// </summary>
	public class CBOTextBox : RegistroEmpresaTextBox<CBO>
	{
		/// <summary>Restricts the list to one kind of CBO; null lists all.</summary>
		public CBOFiltro FiltroCBO { get; set; }

		/// <summary>The CBO whose code is in the box, or null.</summary>
		public CBO CBOSelecionado
		{
			get { return RegistroSelecionado as CBO; }
		}

		/// <summary>The code of the CBO in the box ("" when none); setting it shows that CBO.</summary>
		public string CodigoCBO
		{
			get { return CBOSelecionado == null ? string.Empty : CBOSelecionado.Codigo; }
			set
			{
				Text = value ?? string.Empty;
				Resolve(false);
			}
		}

		protected override string DescricaoSelecao
		{
			get { return "CBO"; }
		}

		protected override IEnumerable<CBO> Busca(AbreEmpresaResult empresa)
		{
			return new CBOBiz(empresa).Busca(FiltroCBO);
		}

		protected override string GetCodigo(object registro)
		{
			return ((CBO)registro).Codigo;
		}

		protected override string GetDescricao(object registro)
		{
			return ((CBO)registro).Descricao;
		}
	}
}
