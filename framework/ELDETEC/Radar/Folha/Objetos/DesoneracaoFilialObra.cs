using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A branch (Id: the branch's id) with the periods of its sites left out of the relief.</summary>
	public class DesoneracaoFilialObra
	{
		public DesoneracaoFilialObra()
		{
		}

		/// <summary>A copy with its own list of the same periods.</summary>
		public DesoneracaoFilialObra(DesoneracaoFilialObra outra)
		{
			Id = outra.Id;
			desoneracoes.AddRange(outra.desoneracoes);
		}

		public ushort Id { get; set; }

		private readonly List<DesoneracaoObra> desoneracoes = new List<DesoneracaoObra>();

		public DesoneracaoObra[] GetDesoneracoes()
		{
			return desoneracoes.ToArray();
		}

		public void SetDesoneracao(IEnumerable<DesoneracaoObra> novas)
		{
			desoneracoes.Clear();
			desoneracoes.AddRange(novas);
		}
	}
}
