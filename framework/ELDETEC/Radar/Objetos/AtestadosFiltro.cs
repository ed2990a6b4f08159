namespace ELDETEC.Radar.Objetos
{
	/// <summary>The filter of the list of the register's certificates and exams (EXM): their kind (0: all) and the mandatory exams alone.</summary>
	public class AtestadosFiltro
	{
		public ELDETEC.Radar.Folha.Objetos.TipoAtestadoExame TipoAtestado { get; set; }

		public bool SomenteObrigatorios { get; set; }
	}
}
