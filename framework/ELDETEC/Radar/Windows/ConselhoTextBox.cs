using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one professional council of the open company (DFConPro); F4 lists them.
	/// </summary>
	public class ConselhoTextBox : RegistroEmpresaTextBox<Conselho>
	{
		/// <summary>The id of the council in the box (0: none); setting it shows its code.</summary>
		public ushort IdConselho
		{
			get
			{
				Conselho conselho = RegistroSelecionado as Conselho;
				return conselho == null ? (ushort)0 : conselho.Id;
			}
			set { SetIdsSelecionados(value == 0 ? new ushort[0] : new[] { value }); }
		}

		protected override string DescricaoSelecao
		{
			get { return "Conselhos Profissionais"; }
		}

		protected override IEnumerable<Conselho> Busca(AbreEmpresaResult empresa)
		{
			return new ConselhoBiz(empresa).Busca().OrderBy(c => c.Codigo).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Conselho)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Conselho)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Conselho)registro).Id;
		}
	}
}
