using System.Collections.Generic;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Code box of an accounting value of the open company; F4 lists them. The user types the
	/// value's code; the program reads and sets the value's Id (IdValorContabil).
	/// </summary>
	public class ValorContabilTextBox : RegistroEmpresaTextBox<ValorContabil>
	{
		private readonly ValorContabilBiz valorContabilBiz = new ValorContabilBiz();

		/// <summary>The rules of the accounting values, for the company open at each call.</summary>
		public ValorContabilBiz ValorContabilBiz
		{
			get { return valorContabilBiz; }
		}

		/// <summary>The Id of the value in the box; 0 when none. Set, it shows that value's code.</summary>
		public ushort IdValorContabil
		{
			get
			{
				ValorContabil valor = RegistroSelecionado as ValorContabil;
				return valor == null ? (ushort)0 : valor.Id;
			}
			set { IdLigado = value.ToString(); }
		}

		protected internal override bool LigaPeloId
		{
			get { return true; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Valores Contábeis"; }
		}

		protected override IEnumerable<ValorContabil> Busca(AbreEmpresaResult empresa)
		{
			return new ValorContabilBiz(empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((ValorContabil)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((ValorContabil)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((ValorContabil)registro).Id;
		}
	}
}
