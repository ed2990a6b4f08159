namespace ELDETEC.Radar.Windows.CNAB
{
	/// <summary>
	/// Um campo de um leiaute CNAB: seu número no leiaute (Id, 0 até o leiaute numerá-lo), o
	/// segmento a que pertence e o seu conteúdo. Dois campos são o mesmo quando têm o mesmo número.
	/// </summary>
	public class CampoCNAB
	{
		public CampoCNAB()
		{
			ConteudoCampoCNAB = new ConteudoCampoCNAB();
		}

		/// <summary>Cópia com conteúdo próprio.</summary>
		public CampoCNAB(CampoCNAB outro)
		{
			Id = outro.Id;
			IdSegmento = outro.IdSegmento;
			ConteudoCampoCNAB = new ConteudoCampoCNAB { Descricao = outro.ConteudoCampoCNAB.Descricao };
		}

		public int Id { get; set; }

		public int IdSegmento { get; set; }

		public ConteudoCampoCNAB ConteudoCampoCNAB { get; set; }

		public override bool Equals(object obj)
		{
			CampoCNAB outro = obj as CampoCNAB;
			return outro != null && outro.Id == Id;
		}

		public override int GetHashCode()
		{
			return Id;
		}
	}
}
