using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one history of the open company: F4 lists those of the group given by
	/// DefiniGrupoPadrao and those of no group. A history put in by the program also raises
	/// RegistroChanged, as the fields that follow it (complements) depend on it.
	/// </summary>
	public class HistoricoTextBox : RegistroEmpresaTextBox<Historico>
	{
		private Modulo grupo;

		/// <summary>The group (module) whose histories are listed.</summary>
		public void DefiniGrupoPadrao(Modulo modulo)
		{
			grupo = modulo;
		}

		/// <summary>The id of the history in the box (0: none); setting it shows that history.</summary>
		public ushort IdHistorico
		{
			get { return HistoricoSelecionado == null ? (ushort)0 : HistoricoSelecionado.Id; }
			set { SetIdsSelecionados(new[] { value }); }
		}

		/// <summary>The box of the complements of the history, whose mask is the history's description.</summary>
		public WK.Windows.Forms.ComplementoTextBox ComplementoTextBox { get; set; }

		protected override void OnRegistroChanged(System.EventArgs e)
		{
			if (ComplementoTextBox != null)
				ComplementoTextBox.MascaraComplemento = HistoricoSelecionado == null ? "*" : HistoricoSelecionado.Descricao;
			base.OnRegistroChanged(e);
		}

		/// <summary>Lists only the groups of histories instead of the histories.</summary>
		public bool ApenasGrupos { get; set; }

		/// <summary>When not 0, lists only the histories filed under this group.</summary>
		public ushort IdGrupo { get; set; }

		public Historico HistoricoSelecionado
		{
			get { return RegistroSelecionado as Historico; }
		}

		/// <summary>The code 0 is no histórico: the box shows empty.</summary>
		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value == "0" ? string.Empty : value; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Históricos"; }
		}

		protected override IEnumerable<Historico> Busca(AbreEmpresaResult empresa)
		{
			return new HistoricoBiz(empresa).Busca().Where(h => (h.Modulo == Modulo.Nenhum || h.Modulo == grupo)
				&& h.EhGrupo == ApenasGrupos && (IdGrupo == 0 || h.IdGrupo == IdGrupo)).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Historico)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Historico)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Historico)registro).Id;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			object antes = RegistroSelecionado;
			base.OnTextChanged(e);
			if (!Focused && RegistroSelecionado != antes)
				OnRegistroChanged(EventArgs.Empty);
		}
	}
}
