using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Remoting;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The payroll's postings to the accounting (FPContab, contabilizacoes.xml) and what the
	/// accounting holds of them: the entries integrated (lancamentosContabeis.xml, &lt;lancamento
	/// idContabilizacao idCalculo idFilial data numero debito credito historico valor idFuncionario
	/// provisao&gt;) and the month up to which its integration is locked (bloquearIntegracaoAte).
	/// A branch's posting turns the values of the calculation's pay sheets (the pay items of each
	/// value contábil, and the provisions when asked) or of the month's payments to third parties
	/// into one entry per value through the accounting grid's line that classifies it.
	/// </summary>
	public class ContabilizacaoBiz : BaseBiz, IDisposable
	{
		public ContabilizacaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public bool ExisteLancamentosCalculo(uint idCalculo)
		{
			XDocument doc = Documento();
			return doc != null && doc.Root.Elements("lancamento").Any(t => (uint?)t.Attribute("idCalculo") == idCalculo);
		}

		public MesAno LeBloqueioIntegracao()
		{
			XDocument doc = Documento();
			string texto = doc == null ? null : (string)doc.Root.Attribute("bloquearIntegracaoAte");
			return String.IsNullOrEmpty(texto) ? MesAno.MinValue : MesAno.Parse(texto);
		}

		/// <summary>Whether the posting runs in a data service of another process: here it runs in this one.</summary>
		public bool ExecucaoRemota()
		{
			return false;
		}

		/// <summary>The postings that the filter takes, each with its branches and its situation.</summary>
		public Contabilizacao[] Busca(ContabilizacaoFiltro filtro)
		{
			Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(Empresa).MontaDictionary(c => c.Id);
			return ContabilizacaoDataService.Instance.Busca(Empresa)
				.Where(c => filtro.Atende(c, calculos.ContainsKey(c.IdCalculo) ? calculos[c.IdCalculo] : null))
				.Select(c => (Contabilizacao)c.Clone()).ToArray();
		}

		/// <summary>The posting of the calculation (a new one, in edition, when it has none).</summary>
		public Contabilizacao Le(Calculo calculo)
		{
			Contabilizacao contabilizacao = ContabilizacaoDataService.Instance.Existe(Empresa, calculo);
			return contabilizacao == null ? new Contabilizacao(calculo) : (Contabilizacao)contabilizacao.Clone();
		}

		/// <summary>The posting of the payments to third parties of the month (a new one when it has none).</summary>
		public Contabilizacao LePagtoTerceiros(MesAno mesAno)
		{
			Contabilizacao contabilizacao = ContabilizacaoDataService.Instance.Busca(Empresa).FirstOrDefault(c => c.IdCalculo == 0 && c.MesAno == mesAno);
			return contabilizacao == null ? new Contabilizacao { MesAno = mesAno } : (Contabilizacao)contabilizacao.Clone();
		}

		/// <summary>The branches that paid third parties in the month.</summary>
		public ushort[] GetFiliaisPagtoTerceiros(MesAno mesAno)
		{
			return PagtoAvulsoDataService.Instance.Busca(Empresa).Where(p => new MesAno(p.DataPagamento) == mesAno)
				.Select(p => p.IdFilial).Distinct().OrderBy(id => id).ToArray();
		}

		/// <summary>The entries of the posting in the accounting.</summary>
		public LancamentoContabil[] BuscaLancamentos(Contabilizacao contabilizacao)
		{
			XDocument doc = Documento();
			if (doc == null || contabilizacao.Id == 0)
				return new LancamentoContabil[0];
			return Lancamentos(doc, contabilizacao.Id).Select(l => new LancamentoContabil
			{
				IdContabilizacao = contabilizacao.Id,
				IdCalculo = (uint?)l.Attribute("idCalculo") ?? 0,
				IdFilial = (ushort)((int?)l.Attribute("idFilial") ?? 0),
				Data = DateTime.ParseExact((string)l.Attribute("data"), "yyyy-MM-dd", CultureInfo.InvariantCulture),
				Numero = (uint?)l.Attribute("numero") ?? 0,
				ContaDebito = (uint?)l.Attribute("debito") ?? 0,
				ContaCredito = (uint?)l.Attribute("credito") ?? 0,
				IdHistorico = (ushort)((int?)l.Attribute("historico") ?? 0),
				Valor = decimal.Parse((string)l.Attribute("valor"), CultureInfo.InvariantCulture),
				IdFuncionario = (uint?)l.Attribute("idFuncionario") ?? 0,
				Provisao = (bool?)l.Attribute("provisao") ?? false
			}).ToArray();
		}

		/// <summary>
		/// Posts the branches chosen (Contabilizar): each one's earlier entries give way to those
		/// worked out now (none when it is not to be posted, NaoContabiliza), it gets its code and
		/// its situation, and the posting is saved. Nothing is saved when a branch fails or when
		/// the integration is not asked (the entries are only returned). A failure is returned in
		/// the result; the progress goes to the handler.
		/// </summary>
		public ResultadoContabilizacao FazContabilizacao(ParametrosContabilizacaoFolha parametros)
		{
			ResultadoContabilizacao resultado = new ResultadoContabilizacao();
			Contabilizacao contabilizacao = parametros.Contabilizacao;
			List<Contabilizacao> filiais = contabilizacao.Contabilizacoes.Where(c => c.Contabilizar).ToList();
			Informa(parametros.ProgressBarHandler, 0, filiais.Count, string.Format("Contabilizando {0}...", contabilizacao.MesAno), false);
			try
			{
				if (filiais.Count == 0)
					throw new WKConsistenciaException("Nenhuma filial foi escolhida para a contabilização.");
				Calculo calculo = null;
				if (contabilizacao.IdCalculo != 0)
				{
					calculo = CalculoDataService.Instance.Le(Empresa, contabilizacao.IdCalculo);
					if (calculo == null)
						throw new WKConsistenciaException("O cálculo da contabilização não está cadastrado.");
					if (calculo.TipoSituacaoCalculo == TipoSituacaoCalculo.NaoCalculado)
						throw new WKConsistenciaException(string.Format("O cálculo {0} ainda não foi efetuado.", calculo.Codigo));
				}
				Dictionary<ushort, List<LancamentoContabil>> lancamentos = new Dictionary<ushort, List<LancamentoContabil>>();
				for (int i = 0; i < filiais.Count; i++)
				{
					Contabilizacao filial = filiais[i];
					Filial cadastro = FilialDataService.Instance.Le(Empresa, filial.IdFilial);
					Informa(parametros.ProgressBarHandler, i + 1, filiais.Count, string.Format("Filial {0}", cadastro != null ? cadastro.Identificacao : filial.IdFilial.ToString()), false);
					if (filial.Situacao >= TipoSituacaoContabilizacao.Transferida)
						throw new WKConsistenciaException(string.Format("A contabilização da filial {0} já foi transferida para a contabilidade.", filial.IdFilial));
					lancamentos[filial.IdFilial] = filial.NaoContabiliza ? new List<LancamentoContabil>() : Calcula(calculo, contabilizacao.MesAno, filial);
					resultado.Lancamentos.AddRange(lancamentos[filial.IdFilial]);
				}
				if (parametros.EfetuarIntegracao)
					Grava(contabilizacao, filiais, lancamentos);
			}
			catch (WKException ex)
			{
				resultado.ContabilizacaoException = ex;
			}
			finally
			{
				Informa(parametros.ProgressBarHandler, filiais.Count, filiais.Count, string.Empty, true);
			}
			return resultado;
		}

		/// <summary>
		/// Undoes the posting: its entries leave the accounting (refused once a branch was taken
		/// over by it). The posting of a calculation stays, its branches back in edition; that of
		/// the payments to third parties is removed.
		/// </summary>
		public void Exclui(Contabilizacao contabilizacao)
		{
			if (contabilizacao.Contabilizacoes.Any(c => c.Situacao >= TipoSituacaoContabilizacao.Transferida))
				throw new WKConsistenciaException("A contabilização já foi transferida para a contabilidade e não pode ser excluída.");
			XDocument doc = Documento();
			if (doc != null && contabilizacao.Id != 0)
			{
				Lancamentos(doc, contabilizacao.Id).Remove();
				doc.Save(Arquivo());
			}
			foreach (Contabilizacao filial in contabilizacao.Contabilizacoes)
			{
				filial.Situacao = TipoSituacaoContabilizacao.Editando;
				filial.Codigo = null;
			}
			if (contabilizacao.Individualizada)
			{
				contabilizacao.AtualizarSituacao();
				if (contabilizacao.Id != 0)
				{
					Contabilizacao gravada = (Contabilizacao)contabilizacao.Clone();
					ContabilizacaoDataService.Instance.Grava(Empresa, ref gravada);
				}
			}
			else if (contabilizacao.Id != 0)
			{
				ContabilizacaoDataService.Instance.Exclui(Empresa, contabilizacao.Id);
			}
		}

		private void Grava(Contabilizacao contabilizacao, List<Contabilizacao> filiais, Dictionary<ushort, List<LancamentoContabil>> lancamentos)
		{
			XDocument doc = Documento() ?? new XDocument(new XElement("lancamentosContabeis"));
			Contabilizacao[] gravadas = ContabilizacaoDataService.Instance.Busca(Empresa);
			uint ultimo = gravadas.SelectMany(c => c.Contabilizacoes).Select(c => c.Codigo).Where(c => c.MesAno == contabilizacao.MesAno)
				.Select(c => c.Id).DefaultIfEmpty(0u).Max();
			if (contabilizacao.Id == 0)
			{
				Contabilizacao nova = new Contabilizacao { MesAno = contabilizacao.MesAno, IdCalculo = contabilizacao.IdCalculo, Sequencia = contabilizacao.Sequencia };
				ContabilizacaoDataService.Instance.Grava(Empresa, ref nova);
				contabilizacao.Id = nova.Id;
			}
			foreach (Contabilizacao filial in filiais)
			{
				filial.Id = contabilizacao.Id;
				if (filial.Situacao == TipoSituacaoContabilizacao.Editando)
					filial.Codigo = new ChaveComposta(contabilizacao.MesAno, ++ultimo);
				filial.Situacao = filial.NaoContabiliza ? TipoSituacaoContabilizacao.NaoContabilizada : TipoSituacaoContabilizacao.Contabilizada;
				Lancamentos(doc, contabilizacao.Id).Where(l => (int?)l.Attribute("idFilial") == filial.IdFilial).Remove();
				foreach (LancamentoContabil lancamento in lancamentos[filial.IdFilial])
				{
					lancamento.IdContabilizacao = contabilizacao.Id;
					doc.Root.Add(new XElement("lancamento",
						new XAttribute("idContabilizacao", lancamento.IdContabilizacao),
						new XAttribute("idCalculo", lancamento.IdCalculo),
						new XAttribute("idFilial", lancamento.IdFilial),
						new XAttribute("data", lancamento.Data.ToString("yyyy-MM-dd")),
						new XAttribute("numero", lancamento.Numero),
						new XAttribute("debito", lancamento.ContaDebito),
						new XAttribute("credito", lancamento.ContaCredito),
						new XAttribute("historico", lancamento.IdHistorico),
						new XAttribute("valor", lancamento.Valor.ToString(CultureInfo.InvariantCulture)),
						new XAttribute("idFuncionario", lancamento.IdFuncionario),
						new XAttribute("provisao", lancamento.Provisao)));
				}
			}
			contabilizacao.AtualizarSituacao();
			doc.Save(Arquivo());
			Contabilizacao copia = (Contabilizacao)contabilizacao.Clone();
			ContabilizacaoDataService.Instance.Grava(Empresa, ref copia);
		}

		/// <summary>One value that goes to the accounting: of a value contábil, from an employee (0: a payment to third parties).</summary>
		private class Valor
		{
			public ushort IdValorContabil;
			public uint IdFuncionario;
			public uint IdDepartamento;
			public uint IdCentroCusto;
			public decimal Quantia;
			public bool Provisao;
		}

		/// <summary>The branch's entries: one per value through the grid's line that classifies it; grouped when asked.</summary>
		private List<LancamentoContabil> Calcula(Calculo calculo, MesAno mesAno, Contabilizacao filial)
		{
			if (filial.IdGradeContabil == 0)
				throw new WKConsistenciaException("A grade contábil deve ser informada.");
			GradeContabil grade = GradeContabilDataService.Instance.Busca(Empresa).FirstOrDefault(g => g.Id == filial.IdGradeContabil);
			if (grade == null)
				throw new WKConsistenciaException(string.Format("A grade contábil {0} não está cadastrada.", filial.IdGradeContabil));
			ValorContabil[] valoresContabeis = ValorContabilDataService.Instance.Busca(Empresa);
			List<Valor> valores = new List<Valor>();
			if (calculo != null)
			{
				Dictionary<uint, Funcionario> funcionarios = new Dictionary<uint, Funcionario>();
				foreach (FolhaFuncionario folha in FolhaFuncionarioDataService.Instance.Busca(Empresa).Where(f => f.IdCalculo == calculo.Id && f.IdCentroCusto == 0))
				{
					Funcionario funcionario = FuncionarioDataService.Instance.Le(Empresa, folha.IdFuncionario);
					if (funcionario == null || funcionario.IdFilial != filial.IdFilial)
						continue;
					funcionarios[funcionario.Id] = funcionario;
					foreach (ValorContabil valorContabil in valoresContabeis.Where(v => v.Eventos.Count > 0))
					{
						EventoCalculado[] eventos = folha.GetEventosCalculados().Where(e => valorContabil.Eventos.Contains(e.IdEvento)).ToArray();
						if (eventos.Length > 0)
							valores.Add(new Valor { IdValorContabil = valorContabil.Id, IdFuncionario = funcionario.Id, IdDepartamento = funcionario.IdDepartamento,
								IdCentroCusto = funcionario.IdCentroCusto, Quantia = eventos.Sum(e => e.ValorCalculado) });
					}
				}
				if (filial.ContabilizarProvisoes == TipoDecisao.Sim)
					using (ProvisaoBiz provisaoBiz = new ProvisaoBiz(Empresa))
						foreach (Tuple<uint, ushort, decimal> provisao in provisaoBiz.BuscaValores(calculo.Competencia, funcionarios.Keys.ToArray()))
							valores.Add(new Valor { IdValorContabil = provisao.Item2, IdFuncionario = provisao.Item1, IdDepartamento = funcionarios[provisao.Item1].IdDepartamento,
								IdCentroCusto = funcionarios[provisao.Item1].IdCentroCusto, Quantia = provisao.Item3, Provisao = true });
			}
			else
			{
				foreach (PagtoAvulso pagto in PagtoAvulsoDataService.Instance.Busca(Empresa).Where(p => p.IdFilial == filial.IdFilial && new MesAno(p.DataPagamento) == mesAno))
					foreach (ValorContabil valorContabil in valoresContabeis.Where(v => v.PagtoTerceiros))
						valores.Add(new Valor { IdValorContabil = valorContabil.Id, IdCentroCusto = pagto.IdCentroCusto, Quantia = pagto.Remuneracao + pagto.Remuneracao13 });
			}

			List<LancamentoContabil> lancamentos = new List<LancamentoContabil>();
			foreach (Valor valor in valores.Where(v => v.Quantia != 0))
			{
				LancamentoGradeContabil linha = Classifica(grade, filial.IdFilial, valor);
				if (linha == null)
					continue;
				lancamentos.Add(new LancamentoContabil
				{
					IdCalculo = calculo != null ? calculo.Id : 0,
					IdFilial = filial.IdFilial,
					Data = filial.Data,
					Numero = filial.Numero,
					ContaDebito = linha.ContaDebito.Id,
					ContaCredito = linha.ContaCredito.Id,
					IdHistorico = linha.IdHistorico,
					Valor = valor.Quantia,
					IdFuncionario = valor.IdFuncionario,
					Provisao = valor.Provisao
				});
			}
			if (filial.JuntarValoresIguais)
			{
				lancamentos = lancamentos.GroupBy(l => new { l.ContaDebito, l.ContaCredito, l.IdHistorico, l.Provisao }).Select(g =>
				{
					LancamentoContabil junto = g.First();
					if (g.Count() > 1)
						junto.IdFuncionario = 0;
					junto.Valor = g.Sum(l => l.Valor);
					return junto;
				}).ToList();
			}
			return lancamentos;
		}

		/// <summary>
		/// The grid's line of the value: of its value contábil, of the branch or of every branch,
		/// classifying its record (by the grid's kind) or every one; the most particular line wins.
		/// </summary>
		private static LancamentoGradeContabil Classifica(GradeContabil grade, ushort idFilial, Valor valor)
		{
			uint classificado;
			switch (grade.Tipo)
			{
				case TipoGradeContabil.Departamento: classificado = valor.IdDepartamento; break;
				case TipoGradeContabil.CentroCusto: classificado = valor.IdCentroCusto; break;
				case TipoGradeContabil.Empregado: classificado = valor.IdFuncionario; break;
				case TipoGradeContabil.Filial: classificado = idFilial; break;
				default: classificado = 0; break;
			}
			return grade.Lancamentos
				.Where(l => l.IdValorContabil == valor.IdValorContabil && (l.IdFilialContabil == 0 || l.IdFilialContabil == idFilial)
					&& (l.IdClassificar == 0 || l.IdClassificar == classificado))
				.OrderByDescending(l => l.IdClassificar != 0).ThenByDescending(l => l.IdFilialContabil != 0).FirstOrDefault();
		}

		private static IEnumerable<XElement> Lancamentos(XDocument doc, uint idContabilizacao)
		{
			return doc.Root.Elements("lancamento").Where(l => (uint?)l.Attribute("idContabilizacao") == idContabilizacao).ToArray();
		}

		private static void Informa(RemoteEventHandler handler, int posicao, int total, string mensagem, bool finalizado)
		{
			if (handler != null)
				handler(null, new RemoteEventArgs { Posicao = posicao, Total = total, Mensagem = mensagem, Finalizado = finalizado });
		}

		private XDocument Documento()
		{
			string arquivo = Arquivo();
			return File.Exists(arquivo) ? XDocument.Load(arquivo) : null;
		}

		private string Arquivo()
		{
			return RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "lancamentosContabeis.xml";
		}

		public void Dispose()
		{
		}
	}
}
