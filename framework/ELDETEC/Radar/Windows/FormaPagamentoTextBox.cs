using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>Code box of one payment form of the open company: its code, and its description beside.</summary>
	public class FormaPagamentoTextBox : RegistroEmpresaTextBox<FormaPagamento>
	{
		public FormaPagamento FormaPagamentoSelecionada
		{
			get { return RegistroSelecionado as FormaPagamento; }
		}

		/// <summary>The payment form's id (0: none).</summary>
		public ushort IdFormaPagamento
		{
			get { return FormaPagamentoSelecionada != null ? FormaPagamentoSelecionada.Id : (ushort)0; }
			set { IdRegistroSelecionado = value; }
		}

		/// <summary>The records bound are the payment form's id, the box shows its code.</summary>
		protected internal override bool LigaPeloId
		{
			get { return true; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Formas de Pagamento"; }
		}

		protected override IEnumerable<FormaPagamento> Busca(AbreEmpresaResult empresa)
		{
			return new FormaPagamentoBiz(empresa).BuscaF4();
		}

		protected override string GetCodigo(object registro)
		{
			return ((FormaPagamento)registro).Codigo;
		}

		protected override string GetDescricao(object registro)
		{
			return ((FormaPagamento)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((FormaPagamento)registro).Id;
		}
	}
}
