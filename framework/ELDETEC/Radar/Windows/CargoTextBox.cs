using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one cargo; F4 lists those of Empresa (null: the open company), as FPTransf points
	/// it at the destination company of a transfer.
	/// </summary>
	public class CargoTextBox : RegistroEmpresaTextBox<Cargo>
	{
		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>The id of the cargo in the box (0: none); setting it shows its code.</summary>
		public ushort IdCargo
		{
			get { return CargoSelecionado == null ? (ushort)0 : CargoSelecionado.Id; }
			set { SetIdsSelecionados(value == 0 ? new ushort[0] : new[] { value }); }
		}

		public Cargo CargoSelecionado
		{
			get { return RegistroSelecionado as Cargo; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Cargos"; }
		}

		protected override IEnumerable<Cargo> Busca(AbreEmpresaResult empresa)
		{
			return new CargoBiz(Empresa ?? empresa).Busca().ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Cargo)registro).CodigoUtilizado;
		}

		protected override string GetDescricao(object registro)
		{
			return ((Cargo)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Cargo)registro).Id;
		}
	}
}
