using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one department; F4 lists those of Empresa (null: the open company), as FPTransf points
	/// it at the destination company of a transfer.
	/// </summary>
	public class DepartamentoTextBox : RegistroEmpresaTextBox<Departamento>
	{
		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>The id of the department in the box (0: none); setting it shows its code.</summary>
		public ushort IdDepartamento
		{
			get { return DepartamentoSelecionado == null ? (ushort)0 : DepartamentoSelecionado.Id; }
			set { SetIdsSelecionados(value == 0 ? new ushort[0] : new[] { value }); }
		}

		public Departamento DepartamentoSelecionado
		{
			get { return RegistroSelecionado as Departamento; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Departamentos"; }
		}

		protected override IEnumerable<Departamento> Busca(AbreEmpresaResult empresa)
		{
			return new DepartamentoBiz(Empresa ?? empresa).Busca().ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Departamento)registro).CodigoUtilizado;
		}

		protected override string GetDescricao(object registro)
		{
			return ((Departamento)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Departamento)registro).Id;
		}
	}
}
