namespace ELDETEC.Radar.eSocial.Objetos
{
	/// <summary>An occurrence of the processing of an event: tipo 1 error, 2 warning; its code, text and place.</summary>
	public class TOcorrenciasOcorrenciaRetornoEvento
	{
		public byte tipo;

		public string codigo;

		public string descricao;

		public string localizacao;
	}
}
