using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Employees whose service time is from Inicial to Final (0: no end) days, months or years.</summary>
	public class IncidenciaTempoServico : Incidencia
	{
		public IncidenciaTempoServico()
		{
		}

		/// <summary>A copy of another incidence (its values when it is of this kind).</summary>
		public IncidenciaTempoServico(Incidencia src)
			: base(src)
		{
			IncidenciaTempoServico outra = src as IncidenciaTempoServico;
			if (outra != null)
			{
				Inicial = outra.Inicial;
				Final = outra.Final;
				TipoPeriodo = outra.TipoPeriodo;
			}
		}

		public ushort Inicial { get; set; }

		public ushort Final { get; set; }

		public TipoPeriodo TipoPeriodo { get; set; }

		public override TipoIncidencia TipoIncidencia
		{
			get { return TipoIncidencia.DiasDeservico; }
		}

		public override string DescricaoIncidencia
		{
			get
			{
				string unidade = TipoPeriodo.GetDescricao().ToLower();
				return Final == 0 ? "a partir de " + Inicial + " " + unidade : "de " + Inicial + " a " + Final + " " + unidade;
			}
		}
	}
}
