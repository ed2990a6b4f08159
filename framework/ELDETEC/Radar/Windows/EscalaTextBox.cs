using System;
using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one shift schedule (escala) of the open company. With no escala chosen, the
	/// class list TipoTurmaComboBox goes back to "(Nenhum)".
	/// </summary>
	public class EscalaTextBox : RegistroEmpresaTextBox<Escala>
	{
		public TipoTurmaComboBox TipoTurmaComboBox { get; set; }

		/// <summary>The company whose escalas F4 lists (null: the open company), as FPTransf points it at a transfer's destination.</summary>
		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>The id of the escala in the box (0: none); setting it shows its code.</summary>
		public ushort IdEscala
		{
			get { return EscalaSelecionada == null ? (ushort)0 : EscalaSelecionada.Id; }
			set { SetIdsSelecionados(value == 0 ? new ushort[0] : new[] { value }); }
		}

		public Escala EscalaSelecionada
		{
			get { return RegistroSelecionado as Escala; }
		}

		/// <summary>The code 0 is no escala: the box shows empty.</summary>
		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value == "0" ? string.Empty : value; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Escalas"; }
		}

		protected override IEnumerable<Escala> Busca(AbreEmpresaResult empresa)
		{
			return new EscalaBiz(Empresa ?? empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Escala)registro).CodEscala.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Escala)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Escala)registro).Id;
		}

		protected override void OnRegistroChanged(EventArgs e)
		{
			if (RegistroSelecionado == null && TipoTurmaComboBox != null)
				TipoTurmaComboBox.TipoTurmaSelecionado = TipoTurma.Nenhum;
			base.OnRegistroChanged(e);
		}
	}
}
