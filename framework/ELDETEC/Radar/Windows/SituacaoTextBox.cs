using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one employee situation of the open company.
	/// </summary>
	public class SituacaoTextBox : RegistroEmpresaTextBox<Situacao>
	{
		/// <summary>The situation whose code is in the box, or null.</summary>
		public Situacao SituacaoSelecionada
		{
			get { return RegistroSelecionado as Situacao; }
		}

		/// <summary>The id of the situation chosen (0: none); setting it shows that situation.</summary>
		public ushort IdSituacao
		{
			get { return SituacaoSelecionada == null ? (ushort)0 : SituacaoSelecionada.Id; }
			set { SetIdsSelecionados(new[] { value }); }
		}

		/// <summary>Shows the situation a pay item base refers to.</summary>
		public void SetSituacao(SituacaoBaseEvento situacaoBase)
		{
			Situacao situacao = RadarInstance.TemEmpresaAberta ? new SituacaoBiz(RadarInstance.EmpresaAtual).Le(situacaoBase) : null;
			SetSelecionados(situacao == null ? null : new object[] { situacao });
		}

		protected override string DescricaoSelecao
		{
			get { return "Situações"; }
		}

		protected override IEnumerable<Situacao> Busca(AbreEmpresaResult empresa)
		{
			return new SituacaoBiz(empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Situacao)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Situacao)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Situacao)registro).Id;
		}
	}
}
