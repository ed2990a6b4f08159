using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one process (lawsuit) of Empresa (null: the open company), by its number.
	/// </summary>
	public class ProcessoTextBox : RegistroEmpresaTextBox<Processo>
	{
		public AbreEmpresaResult Empresa { get; set; }

		public Processo ProcessoSelecionado
		{
			get { return RegistroSelecionado as Processo; }
			set { ObjetosSelecionados = value == null ? null : new System.Collections.ArrayList { value }; }
		}

		/// <summary>The panel's records name the process by its id (its number is its code).</summary>
		protected internal override bool LigaPeloId
		{
			get { return true; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Processos"; }
		}

		protected override IEnumerable<Processo> Busca(AbreEmpresaResult empresa)
		{
			return new PAJBiz(Empresa ?? empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Processo)registro).CodigoProcesso;
		}

		protected override string GetDescricao(object registro)
		{
			return ((Processo)registro).DescricaoProcesso;
		}

		protected override object GetId(object registro)
		{
			return ((Processo)registro).Id;
		}
	}
}
