using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>Code box of one bank (portador) of the open company: its number, and its name beside.</summary>
	public class PortadoresTextBox : RegistroEmpresaTextBox<Portador>
	{
		public Portador PortadorSelecionado
		{
			get { return RegistroSelecionado as Portador; }
		}

		/// <summary>The id of the bank shown (0: none); setting it shows that bank.</summary>
		public uint IdPortador
		{
			get { return PortadorSelecionado != null ? PortadorSelecionado.Id : 0u; }
			set { IdRegistroSelecionado = value; }
		}

		/// <summary>The records bound are the bank's id (CodigoBanco), the box shows its number.</summary>
		protected internal override bool LigaPeloId
		{
			get { return true; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Bancos"; }
		}

		protected override IEnumerable<Portador> Busca(AbreEmpresaResult empresa)
		{
			return new PortadoresBiz(empresa).BuscaF4();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Portador)registro).Numero;
		}

		protected override string GetDescricao(object registro)
		{
			return ((Portador)registro).NomeFantasia;
		}

		protected override object GetId(object registro)
		{
			return ((Portador)registro).Id;
		}
	}
}
