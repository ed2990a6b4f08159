using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Code box of one training of the register (FPTreinamento); F4 lists them, leaving out with
	/// OcultarInativos those whose T&amp;D item is inactive. The binder takes the training's Id.
	/// </summary>
	public class TreinamentoCadastradoTextBox : RegistroEmpresaTextBox<Treinamento>
	{
		private bool listando;

		public bool OcultarInativos { get; set; }

		/// <summary>The Id of the training in the box; 0 when none.</summary>
		public ushort IdTreinamento
		{
			get
			{
				Treinamento treinamento = RegistroSelecionado as Treinamento;
				return treinamento == null ? (ushort)0 : treinamento.Id;
			}
		}

		protected internal override bool LigaPeloId
		{
			get { return true; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Treinamentos e Desenvolvimentos - T&D"; }
		}

		protected override IEnumerable<Treinamento> Busca(AbreEmpresaResult empresa)
		{
			Treinamento[] treinamentos = new TreinamentoBiz(empresa).Busca();
			if (!(listando && OcultarInativos))
				return treinamentos;
			HashSet<int> inativos = new HashSet<int>(new ItemTabelaESocialBiz(empresa).Busca(WK.TipoTabelaESocial.FP_TREINAMENTOS)
				.Where(i => i.Inativo).Select(i => i.Id));
			return treinamentos.Where(t => !inativos.Contains(t.IdTreinamento)).ToArray();
		}

		protected override void BotaoEstendido_Click(object sender, System.EventArgs e)
		{
			listando = true;
			try
			{
				base.BotaoEstendido_Click(sender, e);
			}
			finally
			{
				listando = false;
			}
		}

		protected override string GetCodigo(object registro)
		{
			return ((Treinamento)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Treinamento)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Treinamento)registro).Id;
		}
	}
}
