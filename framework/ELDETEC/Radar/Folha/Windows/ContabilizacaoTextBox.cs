using System.Collections.Generic;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>Box of a posting to the accounting of the open company, by its key; F4 lists them.</summary>
	public class ContabilizacaoTextBox : RegistroEmpresaTextBox<Contabilizacao>
	{
		protected override string DescricaoSelecao
		{
			get { return "Contabilizações"; }
		}

		/// <summary>The posting chosen, or null.</summary>
		public Contabilizacao ContabilizacaoSelecionada
		{
			get { return RegistroSelecionado as Contabilizacao; }
		}

		/// <summary>The id of the posting chosen (0: none).</summary>
		public uint IdContabilizacao
		{
			get { return ContabilizacaoSelecionada == null ? 0 : ContabilizacaoSelecionada.Id; }
		}

		protected override IEnumerable<Contabilizacao> Busca(AbreEmpresaResult empresa)
		{
			using (ContabilizacaoBiz biz = new ContabilizacaoBiz(empresa))
				return biz.Busca(new ContabilizacaoFiltro());
		}

		protected override string GetCodigo(object registro)
		{
			return ((Contabilizacao)registro).Codigo.ToString();
		}

		/// <summary>The calculation posted, or the payments to third parties of the month.</summary>
		protected override string GetDescricao(object registro)
		{
			Contabilizacao contabilizacao = (Contabilizacao)registro;
			Calculo calculo = contabilizacao.IdCalculo == 0 || !RadarInstance.TemEmpresaAberta ? null : CalculoDataService.Instance.Le(RadarInstance.EmpresaAtual, contabilizacao.IdCalculo);
			string descricao = contabilizacao.IdCalculo == 0 ? "Pagamentos a terceiros" : (calculo != null ? calculo.ToString() : "Cálculo " + contabilizacao.IdCalculo);
			return string.Format("{0} - {1}", descricao, contabilizacao.Situacao.GetDescricao());
		}

		protected override object GetId(object registro)
		{
			return ((Contabilizacao)registro).Id;
		}
	}
}
