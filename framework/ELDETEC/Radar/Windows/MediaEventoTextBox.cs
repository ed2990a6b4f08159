using System.Collections;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of the average (média) of a pay item; the text is the average's id, as the pay
	/// item keeps it (IdMediaEvento).
	/// </summary>
	public class MediaEventoTextBox : F4TextBox
	{
		/// <summary>The kind of average of the pay item's rule.</summary>
		public TipoMedia TipoMedia { get; set; }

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

		protected override IEnumerable BuscaRegistros()
		{
			return RadarInstance.TemEmpresaAberta ? new MediaEventoBiz(RadarInstance.EmpresaAtual).Busca() : new MediaEvento[0];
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
