using System.Collections;
using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Folha.Objetos.Comparers
{
	/// <summary>Orders an employee's vacation periods by the start of the acquisition period, then by id, in the order asked.</summary>
	public class FeriasIndividualComparer : IComparer, IComparer<Ferias>
	{
		private readonly TipoOrdenacao ordenacao;

		public FeriasIndividualComparer(TipoOrdenacao ordenacao)
		{
			this.ordenacao = ordenacao;
		}

		public int Compare(Ferias x, Ferias y)
		{
			int ordem = x.InicioAquisicao.CompareTo(y.InicioAquisicao);
			if (ordem == 0)
				ordem = x.Id.CompareTo(y.Id);
			return ordenacao == TipoOrdenacao.Ascendente ? ordem : -ordem;
		}

		public int Compare(object x, object y)
		{
			return Compare((Ferias)x, (Ferias)y);
		}
	}
}
