using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one working schedule (horário) of the open company; the system's own
	/// schedules are listed only with TrazerHorariosSistema.
	/// </summary>
	public class HorarioTextBox : RegistroEmpresaTextBox<Horario>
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

		protected override IEnumerable<Horario> Busca(AbreEmpresaResult empresa)
		{
			return new HorarioBiz(empresa).Busca().Where(h => TrazerHorariosSistema || !h.Sistema).ToArray();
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
