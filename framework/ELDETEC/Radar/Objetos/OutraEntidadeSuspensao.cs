using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Uma outra entidade (terceiro do eSocial, codTerc) de uma suspensão num centro de custo.</summary>
	[Serializable]
	public class OutraEntidadeSuspensao
	{
		public ushort IdCentroCusto { get; set; }

		/// <summary>O código da entidade na tabela do eSocial ("0001" Salário-Educação, ...).</summary>
		public string CodigoTerceiro { get; set; } = string.Empty;
	}

	/// <summary>As outras entidades de uma suspensão.</summary>
	[Serializable]
	public class OutrasEntidadesSuspensao : List<OutraEntidadeSuspensao>
	{
		public void SetItens(IEnumerable<OutraEntidadeSuspensao> itens)
		{
			List<OutraEntidadeSuspensao> novos = new List<OutraEntidadeSuspensao>(itens);
			Clear();
			AddRange(novos);
		}
	}
}
