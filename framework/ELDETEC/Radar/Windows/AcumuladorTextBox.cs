using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one custom accumulator of the open company.
	/// </summary>
	public class AcumuladorTextBox : RegistroEmpresaTextBox<AcumuladorNovo>
	{
		/// <summary>The accumulator whose code is in the box, or null.</summary>
		public AcumuladorNovo AcumuladorSelecionado
		{
			get { return RegistroSelecionado as AcumuladorNovo; }
		}

		/// <summary>The id of the accumulator chosen (0: none); setting it shows that accumulator.</summary>
		public ushort IdAcumulador
		{
			get { return AcumuladorSelecionado == null ? (ushort)0 : AcumuladorSelecionado.Id; }
			set { SetIdsSelecionados(new[] { value }); }
		}

		protected override string DescricaoSelecao
		{
			get { return "Acumuladores"; }
		}

		protected override IEnumerable<AcumuladorNovo> Busca(AbreEmpresaResult empresa)
		{
			return new AcumuladorBiz(empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((AcumuladorNovo)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((AcumuladorNovo)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((AcumuladorNovo)registro).Id;
		}
	}
}
