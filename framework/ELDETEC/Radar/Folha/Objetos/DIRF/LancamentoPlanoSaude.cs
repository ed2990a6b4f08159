using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Objetos.DIRF
{
	/// <summary>
	/// The health plan entry of an employee in a calendar year (lancamentosPlanoSaude.xml): per
	/// operator, what the dependants paid of what the payroll charged the employee (for the DIRF).
	/// </summary>
	[Serializable]
	public class LancamentoPlanoSaude
	{
		public LancamentoPlanoSaude()
		{
		}

		public LancamentoPlanoSaude(LancamentoPlanoSaude src)
		{
			Id = src.Id;
			Ano = src.Ano;
			IdFuncionario = src.IdFuncionario;
			ValoresTerceiro = src.ValoresTerceiro.Select(v => v.Copia()).ToList();
		}

		public uint Id { get; set; }

		public ushort Ano { get; set; }

		public uint IdFuncionario { get; set; }

		public List<ValoresTerceiroPlanoSaude> ValoresTerceiro { get; set; } = new List<ValoresTerceiroPlanoSaude>();

		/// <summary>The operator's amounts, or null.</summary>
		public ValoresTerceiroPlanoSaude GetValoresTerceiro(uint idTerceiro)
		{
			return ValoresTerceiro.FirstOrDefault(v => v.IdTerceiro == idTerceiro);
		}

		/// <summary>
		/// Adds the operator's employee totals to those of the entry (a copy when the entry has none
		/// of that operator): each payroll of the year adds its amounts this way.
		/// </summary>
		public void AdicionaValorTerceiro(ValoresTerceiroPlanoSaude valores)
		{
			ValoresTerceiroPlanoSaude atuais = GetValoresTerceiro(valores.IdTerceiro);
			if (atuais == null)
			{
				ValoresTerceiro.Add(valores.Copia());
				return;
			}
			foreach (ValoresDependentePlanoSaude mes in valores.ValoresDependentes.Values)
				atuais.SetValoresEmpregado(mes.Mes, mes.TotalEmpregado);
		}
	}
}
