using System.Collections;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one working schedule (horário) of the open company; the system's own
	/// schedules are listed only with TrazerHorariosSistema.
	/// </summary>
	public class HorarioTextBox : F4TextBox
	{
		public bool TrazerHorariosSistema { get; set; }

		/// <summary>The code 0 is no horário: the box shows empty.</summary>
		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value == "0" ? string.Empty : value; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Horários"; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			if (!RadarInstance.TemEmpresaAberta)
				return new Horario[0];
			return new HorarioBiz(RadarInstance.EmpresaAtual).Busca().Where(h => TrazerHorariosSistema || !h.Sistema).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Horario)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Horario)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Horario)registro).Id;
		}
	}
}
