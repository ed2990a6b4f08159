namespace ELDETEC.Radar.Windows.CNAB
{
	/// <summary>Um segmento (tipo de registro) de um leiaute CNAB, a que os campos pertencem.</summary>
	public class SegmentoCNAB
	{
		public SegmentoCNAB(int id, string descricao)
		{
			Id = id;
			Descricao = descricao;
		}

		public int Id { get; private set; }

		public string Descricao { get; private set; }
	}
}
