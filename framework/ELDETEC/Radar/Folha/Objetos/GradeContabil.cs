using System;
using System.Collections.Generic;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Uma grade contábil da empresa (FPGrdCon): os lançamentos que a contabilização da folha gera
	/// para cada valor contábil, classificados pelo Tipo.
	/// </summary>
	public class GradeContabil : RegistroCodigoDescricao, ICloneable
	{
		private readonly List<LancamentoGradeContabil> lancamentos = new List<LancamentoGradeContabil>();

		public TipoGradeContabil Tipo { get; set; }

		public List<LancamentoGradeContabil> Lancamentos
		{
			get { return lancamentos; }
		}

		public LancamentoGradeContabil[] GetLancamentos()
		{
			return lancamentos.ToArray();
		}

		public void AdicionaLancamento(LancamentoGradeContabil lancamento)
		{
			lancamentos.Add(lancamento);
		}

		public void LimpaLancamentos()
		{
			lancamentos.Clear();
		}

		/// <summary>A copy with its own list of entries, so that editing it leaves the original as read.</summary>
		public object Clone()
		{
			GradeContabil copia = new GradeContabil { Id = Id, Codigo = Codigo, Descricao = Descricao, Tipo = Tipo };
			copia.lancamentos.AddRange(lancamentos);
			return copia;
		}
	}
}
