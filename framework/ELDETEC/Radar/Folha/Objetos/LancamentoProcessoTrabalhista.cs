/*
 * Holds one labour-lawsuit entry and copies it deeply. The copy constructor copies the ids and
 * builds a new Processo from the source's. It also gives the copy new lists of cloned verbas and
 * empresas through the Set methods, so the copy shares no list with the source. CloneObject sends
 * WKObject cloning to that constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Um lançamento de processo trabalhista (lancamentosProcessosTrabalhistas.xml): o processo, o
	/// reclamante (um empregado, um terceiro ou um autônomo), as verbas e os valores da empresa.
	/// </summary>
	[Serializable]
	public class LancamentoProcessoTrabalhista : WKObject
	{
		public LancamentoProcessoTrabalhista()
		{
		}

		public LancamentoProcessoTrabalhista(LancamentoProcessoTrabalhista outro)
		{
			Id = outro.Id;
			IdProcessoTrabalhista = outro.IdProcessoTrabalhista;
			IdProcesso = outro.IdProcesso;
			Processo = new Processo(outro.Processo);
			IdFuncionario = outro.IdFuncionario;
			IdTerceiro = outro.IdTerceiro;
			IdAutonomo = outro.IdAutonomo;
			// ToList in the setter runs the Select at once, so each item is cloned here once, not
			// again on each enumeration.
			SetVerbasProcessoTrabalhista(outro.VerbasProcessoTrabalhista.Select(v => (VerbaProcessoTrabalhista)v.Clone()));
			SetEmpresasProcessoTrabalhista(outro.EmpresasProcessoTrabalhista.Select(v => (EmpresaProcessoTrabalhista)v.Clone()));
		}

		public ushort Id { get; set; }

		public ushort IdProcessoTrabalhista { get; set; }

		public ushort IdProcesso { get; set; }

		public Processo Processo { get; set; } = new Processo();

		public uint IdFuncionario { get; set; }

		public uint IdTerceiro { get; set; }

		public uint IdAutonomo { get; set; }

		/// <summary>
		/// Outside code can read this list but not assign it. SetVerbasProcessoTrabalhista replaces
		/// the whole list, so a reference taken earlier keeps the old list.
		/// </summary>
		public List<VerbaProcessoTrabalhista> VerbasProcessoTrabalhista { get; private set; } = new List<VerbaProcessoTrabalhista>();

		public List<EmpresaProcessoTrabalhista> EmpresasProcessoTrabalhista { get; private set; } = new List<EmpresaProcessoTrabalhista>();

		public void SetVerbasProcessoTrabalhista(IEnumerable<VerbaProcessoTrabalhista> verbas)
		{
			// ToList copies the sequence into a new list, so later changes to the caller's
			// collection don't reach the entry.
			VerbasProcessoTrabalhista = verbas.ToList();
		}

		public void SetEmpresasProcessoTrabalhista(IEnumerable<EmpresaProcessoTrabalhista> empresas)
		{
			EmpresasProcessoTrabalhista = empresas.ToList();
		}

		protected override object CloneObject()
		{
			return new LancamentoProcessoTrabalhista(this);
		}
	}
}
