using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Configurations;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Regras dos reajustes salariais. Gravar um reajuste grava, para cada empregado, um salário a partir
	/// da data da alteração (com o código do reajuste): um percentual sobre o salário em vigor, no
	/// coletivo um valor somado a ele, no individual o novo salário; arredondado a centavos, ou ao real
	/// inteiro acima com AplicarArredondamento; com ManterPisoSalarial nunca abaixo do piso da convenção
	/// do sindicato. Excluir tira esses salários. O salário do empregado (o atual) segue o último datado.
	/// </summary>
	public class ReajusteSalarialBiz : BaseBiz, ISupportImportacao
	{
		public ReajusteSalarialBiz()
		{
		}

		public ReajusteSalarialBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public ReajusteSalarial[] Busca()
		{
			return Busca(null);
		}

		public ReajusteSalarial[] Busca(ReajusteSalarialFiltro filtro)
		{
			return ReajusteSalarialDataService.Instance.Busca(Empresa, filtro);
		}

		/// <summary>O reajuste da chave (mês/ano da alteração e número), ou null.</summary>
		public ReajusteSalarial Le(MesAno mesAno, ushort posicao)
		{
			ReajusteSalarial reajuste = ReajusteSalarialDataService.Instance.Le(Empresa, posicao);
			return reajuste != null && reajuste.MesAno == mesAno ? reajuste : null;
		}

		/// <summary>
		/// Grava o reajuste coletivo e aplica-o a cada empregado; os que não o recebem ficam nas
		/// ocorrências e saem do reajuste. Nenhum empregado reajustado: nada é gravado.
		/// </summary>
		public void Grava(ref ReajusteSalarial reajuste, ref OcorrenciaCollection ocorrencias, ParametrosReajusteColetivo parametros)
		{
			try
			{
				reajuste.EhReajusteColetivo = true;
				GravaReajuste(reajuste, ocorrencias, parametros);
			}
			finally
			{
				if (parametros != null)
					parametros.Finaliza();
			}
		}

		/// <summary>Grava o reajuste individual (um empregado); o empregado que não o recebe é um erro.</summary>
		public void Grava(ref ReajusteSalarial reajuste)
		{
			if (reajuste.GetFuncionarios().Length != 1)
				throw new WKConsistenciaException(string.Format("Informe o {0} do reajuste.", Funcionario.DescricaoTela));
			reajuste.EhReajusteColetivo = false;
			OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
			GravaReajuste(reajuste, ocorrencias, null);
		}

		void ISupportImportacao.Grava(object registro)
		{
			ReajusteSalarial reajuste = (ReajusteSalarial)registro;
			Grava(ref reajuste);
		}

		/// <summary>
		/// Os salários do empregado mudados na sua ficha (FPFunc): cada salário novo ou mudado sem
		/// reajuste ganha um reajuste individual com o seu valor; o reajuste de um salário tirado sai.
		/// </summary>
		public void Grava<T>(ref T funcionario, Salario[] iniciais, Salario[] editados) where T : Funcionario
		{
			foreach (Salario inicial in iniciais)
			{
				if (inicial.CodigoReajusteSalarial == ChaveComposta.MinValue || editados.Any(s => s.CodigoReajusteSalarial == inicial.CodigoReajusteSalarial))
					continue;
				ReajusteSalarial reajuste = Le(inicial.CodigoReajusteSalarial.MesAno, (ushort)inicial.CodigoReajusteSalarial.Posicao);
				if (reajuste == null)
					continue;
				OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
				Exclui(ref reajuste, ref ocorrencias, new[] { funcionario.Id });
			}
			foreach (Salario editado in editados)
			{
				if (editado.CodigoReajusteSalarial != ChaveComposta.MinValue)
					continue;
				ReajusteSalarial reajuste = new ReajusteSalarial
				{
					Alteracao = editado.Data,
					MesAno = new MesAno(editado.Data),
					TipoSalario = editado.TipoSalario,
					TipoReajuste = TipoValor.Decimal,
					ValorReajuste = editado.Valor,
					ReajusteOriginal = editado.Valor,
					IdHistorico = editado.IdHistorico
				};
				reajuste.AdicionaFuncionario(funcionario.Id);
				ReajusteSalarialDataService.Instance.Grava(Empresa, reajuste);
				editado.CodigoReajusteSalarial = reajuste.Codigo;
			}
			FuncionarioFolhaInformacaoAdicional info = Folha(funcionario);
			info.Salarios = editados.ToList();
			AtualizaSalarioAtual(funcionario, info);
		}

		/// <summary>Exclui o reajuste: tira os seus salários de todos os empregados.</summary>
		public void Exclui(ReajusteSalarial reajuste)
		{
			Desfaz(reajuste, reajuste.GetFuncionarios());
			ReajusteSalarialDataService.Instance.Exclui(Empresa, reajuste.Id);
		}

		/// <summary>
		/// Desfaz o reajuste só dos empregados informados, que saem dele; o reajuste fica com os demais.
		/// </summary>
		public void Exclui(ref ReajusteSalarial reajuste, ref OcorrenciaCollection ocorrencias, uint[] idsFuncionarios)
		{
			foreach (uint id in Desfaz(reajuste, idsFuncionarios))
				ocorrencias.Add(new OcorrenciaException(string.Format("{0} {1} não possui o salário deste reajuste.", Funcionario.DescricaoTelaUpper, id), reajuste.Codigo.ToString()));
			foreach (uint id in idsFuncionarios)
				reajuste.RemoveFuncionario(id);
			if (reajuste.TemFuncionarios)
				ReajusteSalarialDataService.Instance.Grava(Empresa, reajuste);
			else
				ReajusteSalarialDataService.Instance.Exclui(Empresa, reajuste.Id);
		}

		/// <summary>O novo salário do reajuste sobre o salário em vigor, com o arredondamento e o piso.</summary>
		public decimal CalculaNovoSalario(ReajusteSalarial reajuste, decimal salarioAtual, decimal piso)
		{
			decimal novo;
			if (reajuste.TipoReajuste == TipoValor.Percentual)
				novo = salarioAtual * (1 + reajuste.ValorReajuste / 100m);
			else
				novo = reajuste.EhReajusteColetivo ? salarioAtual + reajuste.ValorReajuste : reajuste.ValorReajuste;
			novo = reajuste.AplicarArredondamento ? Math.Ceiling(novo) : Math.Round(novo, 2, MidpointRounding.AwayFromZero);
			if (reajuste.ManterPisoSalarial && novo < piso)
				novo = piso;
			return novo;
		}

		private void GravaReajuste(ReajusteSalarial reajuste, OcorrenciaCollection ocorrencias, ParametrosReajusteColetivo parametros)
		{
			Valida(reajuste);
			uint[] ids = reajuste.GetFuncionarios();
			if (reajuste.Id != 0)
			{
				ReajusteSalarial gravado = ReajusteSalarialDataService.Instance.Le(Empresa, reajuste.Id);
				if (gravado != null)
					Desfaz(gravado, gravado.GetFuncionarios());
			}
			reajuste.MesAno = new MesAno(reajuste.Alteracao);
			ReajusteSalarialDataService.Instance.Grava(Empresa, reajuste);

			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(Empresa);
			List<string> falhas = new List<string>();
			for (int i = 0; i < ids.Length; i++)
			{
				Funcionario funcionario = funcionarioBiz.Le(ids[i]);
				string nome = funcionario == null ? ids[i].ToString() : string.Format("{0} - {1}", funcionario.Codigo, funcionario.Nome);
				if (parametros != null)
					parametros.Informa(i + 1, ids.Length, nome);
				string falha = funcionario == null ? string.Format("{0} não cadastrado.", Funcionario.DescricaoTelaUpper) : Aplica(reajuste, funcionario);
				if (falha != null)
				{
					reajuste.RemoveFuncionario(ids[i]);
					ocorrencias.Add(new OcorrenciaException(nome, falha));
					falhas.Add(nome + ": " + falha);
				}
			}
			if (!reajuste.TemFuncionarios)
			{
				ReajusteSalarialDataService.Instance.Exclui(Empresa, reajuste.Id);
				reajuste.Id = 0;
				throw new WKConsistenciaException("O reajuste não foi aplicado a nenhum " + Funcionario.DescricaoTela + ".\n" + string.Join("\n", falhas.ToArray()));
			}
			if (falhas.Count > 0)
				ReajusteSalarialDataService.Instance.Grava(Empresa, reajuste);
		}

		private void Valida(ReajusteSalarial reajuste)
		{
			if (reajuste.Alteracao == DateTime.MinValue)
				throw new WKConsistenciaException("O campo \"Data Alteração\" deve ser informado.");
			if (reajuste.ValorReajuste <= 0 && reajuste.TipoSalario != TipoSalario.ComissionadoPuro && reajuste.TipoSalario != TipoSalario.FaixaSalarial)
				throw new WKConsistenciaException("O valor do reajuste deve ser maior que zero.");
			if (!reajuste.TemFuncionarios)
				throw new WKConsistenciaException(string.Format("Informe os {0} do reajuste.", Funcionario.DescricaoTelaPlural));
			if (RadarFolhaAppSettings.CriticarPeriodoLancamentos)
			{
				PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
				if (reajuste.Alteracao.Date <= periodo.BloquearAte.DataFinal)
					throw new WKConsistenciaException(string.Format("Não é permitido gravar reajustes salariais com competência menor ou igual ao mês/ano de bloqueio de lançamentos ({0}).", periodo.BloquearAte));
			}
		}

		/// <summary>Grava o novo salário do empregado; a razão de não o fazer, ou null.</summary>
		private string Aplica(ReajusteSalarial reajuste, Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional info = Folha(funcionario);
			if (info.Salarios.Count == 0 && funcionario.Salario > 0)
				info.Salarios.Add(new Salario { Data = funcionario.DataAdmissao, Valor = funcionario.Salario, TipoSalario = funcionario.TipoSalario });
			if (info.Salarios.Any(s => s.Data.Date == reajuste.Alteracao.Date))
				return string.Format("Já possui salário em {0}.", StringHelper.FormatDateTimeToString(reajuste.Alteracao));
			Salario atual = info.GetSalarioData(reajuste.Alteracao);
			if (atual == null || atual.Valor <= 0)
				return string.Format("Não possui salário em {0}.", StringHelper.FormatDateTimeToString(reajuste.Alteracao));
			if (reajuste.EhReajusteColetivo && (atual.TipoSalario == TipoSalario.ComissionadoPuro || atual.TipoSalario == TipoSalario.FaixaSalarial))
				return "O tipo de salário (comissionado ou faixa salarial) não recebe reajuste.";

			decimal novo = CalculaNovoSalario(reajuste, atual.Valor, reajuste.ManterPisoSalarial ? Piso(funcionario, reajuste.Alteracao) : 0);
			info.Salarios.Add(new Salario
			{
				Data = reajuste.Alteracao.Date,
				Valor = novo,
				TipoSalario = reajuste.EhReajusteColetivo ? atual.TipoSalario : reajuste.TipoSalario,
				IdHistorico = reajuste.IdHistorico,
				CodigoReajusteSalarial = reajuste.Codigo
			});
			AtualizaSalarioAtual(funcionario, info);
			return null;
		}

		/// <summary>Tira o salário do reajuste dos empregados; os que não o tinham.</summary>
		private List<uint> Desfaz(ReajusteSalarial reajuste, uint[] ids)
		{
			List<uint> semSalario = new List<uint>();
			foreach (uint id in ids)
				if (!ExcluiReajusteSalario(reajuste.Codigo, id))
					semSalario.Add(id);
			return semSalario;
		}

		private bool ExcluiReajusteSalario(ChaveComposta codigo, uint idFuncionario)
		{
			Funcionario funcionario = new FuncionarioBiz(Empresa).Le(idFuncionario);
			if (funcionario == null)
				return false;
			FuncionarioFolhaInformacaoAdicional info = Folha(funcionario);
			if (info.Salarios.RemoveAll(s => s.CodigoReajusteSalarial == codigo) == 0)
				return false;
			AtualizaSalarioAtual(funcionario, info);
			return true;
		}

		/// <summary>O salário do empregado passa a ser o último datado; grava o empregado.</summary>
		private void AtualizaSalarioAtual(Funcionario funcionario, FuncionarioFolhaInformacaoAdicional info)
		{
			Salario ultimo = info.Salarios.OrderBy(s => s.Data).LastOrDefault();
			if (ultimo != null)
			{
				funcionario.Salario = ultimo.Valor;
				funcionario.TipoSalario = ultimo.TipoSalario;
			}
			new FuncionarioBiz(Empresa).Grava(ref funcionario);
		}

		private static FuncionarioFolhaInformacaoAdicional Folha(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			if (info == null)
			{
				info = new FuncionarioFolhaInformacaoAdicional { Funcionario = funcionario };
				funcionario.SetInformacaoAdicional(info);
			}
			return info;
		}

		/// <summary>O maior piso salarial da convenção do sindicato do empregado em vigor na data (0: nenhum).</summary>
		private decimal Piso(Funcionario funcionario, DateTime data)
		{
			SindicatoEmpregados sindicato = new SindicatoBiz(Empresa).Le(funcionario.IdSindicato) as SindicatoEmpregados;
			ConvencaoColetiva convencao = sindicato == null ? null : sindicato.GetConvencaoColetiva(data);
			return convencao == null ? 0 : convencao.GetClausulas<ClausulaPisoSalarial>().Select(c => c.ValorPiso).DefaultIfEmpty(0).Max();
		}
	}
}
