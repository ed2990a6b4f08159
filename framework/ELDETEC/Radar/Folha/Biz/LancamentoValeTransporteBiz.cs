using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Os lançamentos de vale-transporte: um por empregado, com os seus vales, e os coletivos, cujos
	/// vales passam (marcados com o Id do coletivo) aos lançamentos de cada empregado escolhido.
	/// </summary>
	public class LancamentoValeTransporteBiz : BaseBiz, ISupportImportacao
	{
		/// <summary>Works on the company open at each call (the export layouts create it so).</summary>
		public LancamentoValeTransporteBiz()
		{
		}

		public LancamentoValeTransporteBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public LancamentoValeTransporte[] Busca()
		{
			return LancamentoValeTransporteDataService.Instance.Busca(Empresa).OrderBy(l => l.IdFuncionario).ToArray();
		}

		/// <summary>The entries with a voucher in force in the filter's period.</summary>
		public LancamentoValeTransporte[] Busca(LancamentoValeTransporteFiltro filtro)
		{
			return Busca().Where(l => l.GetValesTransporte().Any(filtro.Atende)).ToArray();
		}

		/// <summary>The entry of the employee, or null.</summary>
		public LancamentoValeTransporte Existe(uint idFuncionario)
		{
			return LancamentoValeTransporteDataService.Instance.Busca(Empresa).FirstOrDefault(l => l.IdFuncionario == idFuncionario);
		}

		/// <summary>
		/// Saves the employee's entry: the employee must exist and have no other entry, and each
		/// voucher's line must exist. A new entry gets its Id.
		/// </summary>
		public void Grava(ref LancamentoValeTransporte lancamento)
		{
			Funcionario funcionario = new FuncionarioBiz(Empresa).Le(lancamento.IdFuncionario);
			if (funcionario == null)
				throw new WKConsistenciaException(string.Format("O {0} do lançamento de vale-transporte não está cadastrado.", Funcionario.DescricaoTela));
			LancamentoValeTransporte outro = Existe(lancamento.IdFuncionario);
			if (outro != null && outro.Id != lancamento.Id)
				throw new WKConsistenciaException(string.Format("O {0} {1} já tem lançamento de vale-transporte.", Funcionario.DescricaoTela, funcionario.Codigo));
			ValidaLinhas(lancamento);
			LancamentoValeTransporteDataService.Instance.Grava(Empresa, lancamento);
		}

		/// <summary>An imported entry is saved as one typed (Grava).</summary>
		void ISupportImportacao.Grava(object registro)
		{
			LancamentoValeTransporte lancamento = (LancamentoValeTransporte)registro;
			Grava(ref lancamento);
		}

		public void Exclui(uint id)
		{
			LancamentoValeTransporteDataService.Instance.Exclui(Empresa, id);
		}

		public LancamentoValeTransporteColetivo[] BuscaColetivo()
		{
			return LancamentoValeTransporteColetivoDataService.Instance.Busca(Empresa).OrderBy(l => l.Id).ToArray();
		}

		/// <summary>
		/// Saves the collective entry and gives its vouchers to each of its employees' entries, in
		/// place of those it gave before (an employee taken out of it loses them). An employee whose
		/// entry cannot take a voucher (one of the same line and trecho in force at the same time)
		/// is left out of the entry and reported in ocorrencias.
		/// </summary>
		public void GravaColetivo(ref LancamentoValeTransporteColetivo coletivo, out OcorrenciaCollection ocorrencias)
		{
			ocorrencias = new OcorrenciaCollection();
			if (coletivo.QuantidadeValesTransporte == 0)
				throw new WKConsistenciaException("Nenhum vale-transporte foi adicionado.");
			ValidaLinhas(coletivo);

			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(Empresa);
			Dictionary<uint, LancamentoValeTransporte> lancamentos = new Dictionary<uint, LancamentoValeTransporte>();
			List<ValeTransporte> dados = new List<ValeTransporte>();
			foreach (uint idFuncionario in coletivo.GetFuncionarios())
			{
				Funcionario funcionario = funcionarioBiz.Le(idFuncionario);
				if (funcionario == null)
				{
					coletivo.RemoveFuncionario(idFuncionario);
					continue;
				}
				LancamentoValeTransporte lancamento = Existe(idFuncionario) ?? new LancamentoValeTransporte { IdFuncionario = idFuncionario };
				RemoveValesColetivo(lancamento, coletivo.Id);
				try
				{
					// The copies get the collective's id once it is saved (a new one has none yet).
					ValeTransporte[] copias = coletivo.GetValesTransporte().Select(v => (ValeTransporte)v.Clone()).ToArray();
					lancamento.AdicionaValeTransporte(copias);
					lancamentos.Add(idFuncionario, lancamento);
					dados.AddRange(copias);
				}
				catch (WKConsistenciaException ex)
				{
					ocorrencias.Add(new OcorrenciaFuncionarioSimplificadoException(new FuncionarioSimplificado(funcionario), ex.Message));
					coletivo.RemoveFuncionario(idFuncionario);
				}
			}
			if (coletivo.GetFuncionarios().Length == 0)
				throw new WKConsistenciaException(string.Format("Nenhum {0} pode receber os vales-transporte do lançamento. {1}", Funcionario.DescricaoTela,
					string.Join(" ", ocorrencias.Select(o => o.DetalheMessage + ": " + o.Message).ToArray())).Trim());

			uint idAnterior = coletivo.Id;
			LancamentoValeTransporteColetivoDataService.Instance.Grava(Empresa, coletivo);
			if (idAnterior != 0)
				ExcluiLancamentosIndividuais(coletivo.Id, LancamentoValeTransporteDataService.Instance.Busca(Empresa)
					.Where(l => !lancamentos.ContainsKey(l.IdFuncionario)).Select(l => l.IdFuncionario).ToArray());
			foreach (ValeTransporte vale in dados)
				vale.IdLancamentoColetivo = coletivo.Id;
			foreach (LancamentoValeTransporte lancamento in lancamentos.Values)
				LancamentoValeTransporteDataService.Instance.Grava(Empresa, lancamento);
		}

		/// <summary>
		/// Takes the vouchers that the collective entry gave out of the entries of the employees;
		/// an entry left without vouchers is deleted.
		/// </summary>
		public void ExcluiLancamentosIndividuais(uint idColetivo, uint[] funcionarios)
		{
			foreach (LancamentoValeTransporte lancamento in LancamentoValeTransporteDataService.Instance.Busca(Empresa)
				.Where(l => funcionarios.Contains(l.IdFuncionario)).ToArray())
			{
				LancamentoValeTransporte copia = new LancamentoValeTransporte(lancamento);
				if (!RemoveValesColetivo(copia, idColetivo))
					continue;
				if (copia.QuantidadeValesTransporte == 0)
					LancamentoValeTransporteDataService.Instance.Exclui(Empresa, copia.Id);
				else
					LancamentoValeTransporteDataService.Instance.Grava(Empresa, copia);
			}
		}

		/// <summary>Deletes the collective entry; with excluiLancamentosIndividuais, also the vouchers it gave to every employee.</summary>
		public void ExcluiColetivo(uint id, bool excluiLancamentosIndividuais)
		{
			if (excluiLancamentosIndividuais)
				ExcluiLancamentosIndividuais(id, LancamentoValeTransporteDataService.Instance.Busca(Empresa).Select(l => l.IdFuncionario).ToArray());
			LancamentoValeTransporteColetivoDataService.Instance.Exclui(Empresa, id);
		}

		private static bool RemoveValesColetivo(LancamentoValeTransporte lancamento, uint idColetivo)
		{
			return idColetivo != 0 && lancamento.ValesTransporte.RemoveAll(v => v.IdLancamentoColetivo == idColetivo) > 0;
		}

		private void ValidaLinhas(LancamentoValeTransporteBase lancamento)
		{
			LinhaTransporteBiz linhaBiz = new LinhaTransporteBiz(Empresa);
			foreach (ValeTransporte vale in lancamento.GetValesTransporte())
				if (linhaBiz.Le(vale.IdLinhaTransporte) == null)
					throw new WKConsistenciaException(string.Format("A linha de transporte {0} não está cadastrada.", vale.IdLinhaTransporte));
		}
	}
}
