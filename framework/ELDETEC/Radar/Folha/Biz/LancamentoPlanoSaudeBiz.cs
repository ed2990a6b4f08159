using System;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos.DIRF;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The employees' health plan entries for the DIRF: one per calendar year and employee (the
	/// screen and the import keep the dependants' amounts within the employee's).
	/// </summary>
	public class LancamentoPlanoSaudeBiz : BaseBiz, IDisposable
	{
		public LancamentoPlanoSaudeBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>A copy of the entry of the year and employee, or null.</summary>
		public LancamentoPlanoSaude Le(ushort ano, uint idFuncionario)
		{
			LancamentoPlanoSaude lancamento = LancamentoPlanoSaudeDataService.Instance.Busca(Empresa).FirstOrDefault(l => l.Ano == ano && l.IdFuncionario == idFuncionario);
			return lancamento == null ? null : new LancamentoPlanoSaude(lancamento);
		}

		/// <summary>Saves the entry in place of the one of its year and employee; it comes back as stored.</summary>
		public void Grava(ref LancamentoPlanoSaude lancamento)
		{
			if (lancamento.Ano < 1000 || lancamento.Ano > 9999)
				throw new WKConsistenciaException("O ano calendário deve ser informado.");
			if (FuncionarioDataService.Instance.Le(Empresa, lancamento.IdFuncionario) == null)
				throw new WKConsistenciaException(string.Format("O {0} deve ser informado.", Funcionario.DescricaoTela));

			ushort ano = lancamento.Ano;
			uint idFuncionario = lancamento.IdFuncionario;
			LancamentoPlanoSaude existente = LancamentoPlanoSaudeDataService.Instance.Busca(Empresa).FirstOrDefault(l => l.Ano == ano && l.IdFuncionario == idFuncionario);
			lancamento.Id = existente == null ? 0 : existente.Id;
			LancamentoPlanoSaudeDataService.Instance.Grava(Empresa, lancamento);
		}

		/// <summary>Deletes every entry of the year and employee.</summary>
		public void Exclui(ushort ano, uint idFuncionario)
		{
			foreach (LancamentoPlanoSaude lancamento in LancamentoPlanoSaudeDataService.Instance.Busca(Empresa).Where(l => l.Ano == ano && l.IdFuncionario == idFuncionario).ToArray())
				LancamentoPlanoSaudeDataService.Instance.Exclui(Empresa, lancamento.Id);
		}

		public void Dispose()
		{
			Empresa = null;
		}
	}
}
