using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A branch (Id: the branch's id) with its months of payroll tax relief.</summary>
	public class DesoneracaoFilial
	{
		public DesoneracaoFilial()
		{
		}

		/// <summary>A copy with its own list of the same months.</summary>
		public DesoneracaoFilial(DesoneracaoFilial outra)
		{
			Id = outra.Id;
			Desoneracoes.AddRange(outra.Desoneracoes);
		}

		public ushort Id { get; set; }

		private readonly List<Desoneracao> desoneracoes = new List<Desoneracao>();

		/// <summary>The months (the import and export layouts read and fill it).</summary>
		public List<Desoneracao> Desoneracoes
		{
			get { return desoneracoes; }
		}

		public Desoneracao[] GetDesoneracoes()
		{
			return desoneracoes.ToArray();
		}

		public void SetDesoneracao(IEnumerable<Desoneracao> novas)
		{
			desoneracoes.Clear();
			desoneracoes.AddRange(novas);
		}

		public bool TemDesoneracoes()
		{
			return desoneracoes.Count > 0;
		}
	}
}
