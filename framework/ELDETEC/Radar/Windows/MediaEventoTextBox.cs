using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of the average (média) of a pay item; the text is the average's id, as the pay
	/// item keeps it (IdMediaEvento).
	/// </summary>
	public class MediaEventoTextBox : RegistroEmpresaTextBox<MediaEvento>
	{
		/// <summary>The kind of average of the pay item's rule.</summary>
		public TipoMedia TipoMedia { get; set; }

		/// <summary>The id of the average in the box (0: none); setting it shows it.</summary>
		public ushort IdMediaEvento
		{
			get { return RegistroSelecionado == null ? (ushort)0 : ((MediaEvento)RegistroSelecionado).Id; }
			set { SetIdsSelecionados(value == 0 ? new ushort[0] : new[] { value }); }
		}

		/// <summary>The id 0 (no average) shows as an empty box.</summary>
		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value == "0" ? string.Empty : value; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Médias"; }
		}

		protected override IEnumerable<MediaEvento> Busca(AbreEmpresaResult empresa)
		{
			return new MediaEventoBiz(empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((MediaEvento)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((MediaEvento)registro).Codigo + " - " + ((MediaEvento)registro).Descricao;
		}
	}
}
