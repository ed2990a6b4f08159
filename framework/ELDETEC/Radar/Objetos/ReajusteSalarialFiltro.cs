/*
 * Filters salary adjustments: Atende accepts one whose change date falls in the day range and
 * whose motive and employees match the lists, an empty list accepting all.
 */
using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Os reajustes com alteração no período, dos motivos e empregados pedidos (nenhum: todos).</summary>
	[Serializable]
	public class ReajusteSalarialFiltro
	{
		private readonly List<TipoMotivoReajuste> motivos = new List<TipoMotivoReajuste>();
		private readonly List<uint> funcionarios = new List<uint>();

		public DateTime DataAlteracaoInicial { get; set; } = DateTime.MinValue;

		public DateTime DataAlteracaoFinal { get; set; } = DateTime.MaxValue;

		public void AdicionaMotivoReajuste(TipoMotivoReajuste motivo)
		{
			motivos.Add(motivo);
		}

		public void AdicionaFuncionario(params uint[] ids)
		{
			funcionarios.AddRange(ids);
		}

		public bool Atende(ReajusteSalarial reajuste)
		{
			// Dates compare by day only, and one shared employee is enough, e.g. the list {5}
			// accepts an adjustment of employees {3, 5}.
			return reajuste.Alteracao.Date >= DataAlteracaoInicial.Date && reajuste.Alteracao.Date <= DataAlteracaoFinal.Date
				&& (motivos.Count == 0 || motivos.Contains(reajuste.MotivoReajuste))
				&& (funcionarios.Count == 0 || Array.Exists(reajuste.GetFuncionarios(), funcionarios.Contains));
		}
	}
}
