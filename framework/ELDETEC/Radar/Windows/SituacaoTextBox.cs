using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one employee situation of the open company.
	/// </summary>
	public class SituacaoTextBox : RegistroEmpresaTextBox<Situacao>
	{
		/// <summary>When given, only the situations of its types are offered.</summary>
		public SituacaoFiltro Filtro { get; set; }

		/// <summary>The situation whose code is in the box, or null.</summary>
		public Situacao SituacaoSelecionada
		{
			get { return RegistroSelecionado as Situacao; }
			set { IdSituacao = value == null ? (ushort)0 : value.Id; }
		}

		/// <summary>The id 0 is no situation: the box shows empty.</summary>
		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value == "0" ? string.Empty : value; }
		}

		/// <summary>The situations of the open company.</summary>
		public SituacaoBiz SituacaoBiz
		{
			get { return new SituacaoBiz(RadarInstance.EmpresaAtual); }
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
			Situacao[] situacoes = new SituacaoBiz(empresa).Busca();
			return Filtro == null ? situacoes : situacoes.Where(Filtro.EhValido).ToArray();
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
