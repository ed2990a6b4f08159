using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Code box of one item of the eSocial table of trainings (FP_TREINAMENTOS); F4 lists them.
	/// The user types the item's code; the form's binder takes the item's Id (IdTreinamento).
	/// </summary>
	public class TreinamentoTextBox : RegistroEmpresaTextBox<ItemTabelaESocial>
	{
		private bool listando;

		/// <summary>Inactive items are left out of the F4 list; a code typed or shown still finds them.</summary>
		public bool OcultarInativos { get; set; }

		/// <summary>The Id of the item in the box; 0 when none.</summary>
		public uint IdTreinamento
		{
			get
			{
				ItemTabelaESocial item = RegistroSelecionado as ItemTabelaESocial;
				return item == null ? 0 : (uint)item.Id;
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

		protected override IEnumerable<ItemTabelaESocial> Busca(AbreEmpresaResult empresa)
		{
			return new ItemTabelaESocialBiz(empresa).Busca(TipoTabelaESocial.FP_TREINAMENTOS)
				.Where(i => !(listando && OcultarInativos && i.Inativo)).ToArray();
		}

		protected override void BotaoEstendido_Click(object sender, EventArgs e)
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
			return ((ItemTabelaESocial)registro).Codigo;
		}

		protected override string GetDescricao(object registro)
		{
			return ((ItemTabelaESocial)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((ItemTabelaESocial)registro).Id;
		}
	}
}
