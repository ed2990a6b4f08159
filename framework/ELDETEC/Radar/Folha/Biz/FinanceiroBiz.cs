using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Remoting;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// What the Financeiro module holds of the payroll's calculations: the titles integrated
	/// (titulosFinanceiro.xml, &lt;titulo idCalculo baixado&gt;) and the month up to which its
	/// integration is locked (bloquearIntegracaoAte). The payroll's entries to integrate
	/// (Financeiro, financeiros.xml) become those titles through FazIntegracao: one &lt;titulo id
	/// codigo idFinanceiro idCalculo tipo movimento valor emissao vencimento numero grade previsao
	/// agrupar baixado&gt; per posting (a payable title or a treasury movement), coded MMyy-nnnnnn
	/// by the month of emission.
	/// </summary>
	public class FinanceiroBiz : BaseBiz, IDisposable
	{
		public FinanceiroBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Whether any title of the calculation was already paid off.</summary>
		public bool ExisteBaixaCalculo(uint idCalculo)
		{
			return Titulos(idCalculo).Any(t => (bool?)t.Attribute("baixado") ?? false);
		}

		/// <summary>Whether the calculation has titles in the Financeiro.</summary>
		public bool ExisteTitulosCalculo(uint idCalculo)
		{
			return Titulos(idCalculo).Any();
		}

		/// <summary>The finance title of the DARF (TipoMovimento.DARF of the id), or null.</summary>
		public Financeiro ExistePorDARF(uint idDARF)
		{
			return Busca().FirstOrDefault(f => f.EhTipoDARF() && f.IdReferencia == idDARF);
		}

		/// <summary>The entry of the finance system made for the GPS (its key's id), or null.</summary>
		public Financeiro ExistePorGPS(WK.ChaveComposta codigoGPS)
		{
			return codigoGPS == null ? null : Busca().FirstOrDefault(f => f.EhTipoGPS() && f.IdReferencia == codigoGPS.Id);
		}

		public Financeiro[] Busca()
		{
			return FinanceiroDataService.Instance.Busca(Empresa);
		}

		/// <summary>The entries of the months of the filter, of its branches (none: every branch).</summary>
		public Financeiro[] Busca(FinanceiroFiltro filtro)
		{
			return Busca().Where(f => f.Codigo.MesAno >= filtro.MesAnoInicial && f.Codigo.MesAno <= filtro.MesAnoFinal
				&& (filtro.IdsFiliais == null || filtro.IdsFiliais.Length == 0 || filtro.IdsFiliais.Contains(f.IdFilial))).ToArray();
		}

		/// <summary>The company's months of movement, with the month up to which the integration is locked.</summary>
		public PeriodosEmpresarial GetPeriodosEmpresarial()
		{
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			return new PeriodosEmpresarial(periodo.InicioMovimentacao, periodo.TerminoMovimentacao) { MesAnoBloqueioIntegracao = LeBloqueioIntegracao() };
		}

		/// <summary>
		/// Posts the entry in the finance system: its earlier titles give way to one per posting
		/// (none for an entry without value, which is marked IntegracaoLancadaFalsa), the entry is
		/// marked integrated (as a forecast when every posting is one) and saved. A failure is
		/// returned in the result, the entry left as it was; the progress goes to the handler.
		/// </summary>
		public ResultadoIntegracao FazIntegracao(ParametrosIntegracaoFinanceiro parametros)
		{
			ResultadoIntegracao resultado = new ResultadoIntegracao();
			Financeiro financeiro = parametros.Financeiro;
			List<Financeiro.InfoIntegracao> infos = financeiro.GetInfos();
			Informa(parametros.RemoteEventHandler, 0, infos.Count, string.Format("Integrando {0}...", financeiro.Codigo), false);
			try
			{
				if (financeiro.Situacao == TipoSituacaoFinanceiro.EncerradoERP)
					throw new WKConsistenciaException("O título já foi encerrado no Radar Financeiro.");
				if (!financeiro.TemInfos())
					throw new WKConsistenciaException(string.Format("Não há lançamentos configurados para a integração do movimento {0}.", financeiro.TipoMovimento.GetDescricao()));
				if (financeiro.GradeContabil != 0 && new GradeContabilBiz(Empresa).Existe(financeiro.GradeContabil) == null)
					throw new WKConsistenciaException(string.Format("A grade contábil {0} não está cadastrada.", financeiro.GradeContabil));
				XDocument doc = Documento() ?? new XDocument(new XElement("titulosFinanceiro"));
				XElement[] anteriores = TitulosFinanceiro(doc, financeiro.Id);
				if (anteriores.Any(Baixado))
					throw new WKConsistenciaException("O título possui baixas no Radar Financeiro e não pode ser integrado novamente.");
				foreach (XElement anterior in anteriores)
					anterior.Remove();
				if (financeiro.ValorTitulo == 0)
				{
					financeiro.Situacao = TipoSituacaoFinanceiro.IntegracaoLancadaFalsa;
				}
				else
				{
					for (int i = 0; i < infos.Count; i++)
					{
						Financeiro.InfoIntegracao info = infos[i];
						Informa(parametros.RemoteEventHandler, i + 1, infos.Count, string.Format("{0} - {1}", info.TipoMovimento.GetDescricao(), info.TipoLancamento.GetDescricao()), false);
						doc.Root.Add(new XElement("titulo",
							new XAttribute("id", doc.Root.Elements("titulo").Select(t => (uint?)t.Attribute("id") ?? 0).DefaultIfEmpty(0u).Max() + 1),
							new XAttribute("codigo", ProximoCodigo(doc, financeiro.DataEmissao)),
							new XAttribute("idFinanceiro", financeiro.Id),
							financeiro.EhTipoFolha() ? new XAttribute("idCalculo", financeiro.IdReferencia) : null,
							new XAttribute("tipo", info.TipoLancamento),
							new XAttribute("movimento", info.TipoMovimento),
							new XAttribute("valor", (info.ValorTitulo != 0 ? info.ValorTitulo : financeiro.ValorTitulo).ToString(CultureInfo.InvariantCulture)),
							new XAttribute("emissao", financeiro.DataEmissao.ToString("yyyy-MM-dd")),
							new XAttribute("vencimento", financeiro.DataVencimento.ToString("yyyy-MM-dd")),
							new XAttribute("numero", financeiro.NumeroTitulo ?? ""),
							new XAttribute("grade", financeiro.GradeContabil),
							new XAttribute("previsao", info.Previsao),
							new XAttribute("agrupar", financeiro.AgruparLancamentos),
							new XAttribute("baixado", false)));
					}
					financeiro.Situacao = infos.All(i => i.Previsao)
						? TipoSituacaoFinanceiro.SistemaFinanceiroProvisorio : TipoSituacaoFinanceiro.SistemaFinanceiroDefinitivo;
				}
				doc.Save(Arquivo());
				FinanceiroDataService.Instance.Grava(Empresa, financeiro);
			}
			catch (WKException ex)
			{
				resultado.IntegracaoException = ex;
			}
			finally
			{
				Informa(parametros.RemoteEventHandler, infos.Count, infos.Count, string.Empty, true);
			}
			return resultado;
		}

		/// <summary>
		/// Takes the entry's titles out of the finance system (refused once one of them is paid
		/// off) and marks it to integrate again; with grava the entry is saved.
		/// </summary>
		public bool DesfazIntegracao(Financeiro financeiro, bool grava)
		{
			if (financeiro.Situacao == TipoSituacaoFinanceiro.AIntegrar)
				throw new WKConsistenciaException("O movimento ainda não foi integrado com o Radar Financeiro.");
			if (financeiro.Situacao == TipoSituacaoFinanceiro.EncerradoERP)
				throw new WKConsistenciaException("O título já foi encerrado no Radar Financeiro.");
			RemoveTitulos(financeiro);
			financeiro.Situacao = TipoSituacaoFinanceiro.AIntegrar;
			if (grava)
				FinanceiroDataService.Instance.Grava(Empresa, financeiro);
			return true;
		}

		/// <summary>Deletes the entry (and its titles); only one not integrated or integrated without values.</summary>
		public bool Exclui(Financeiro financeiro)
		{
			if (financeiro.Situacao != TipoSituacaoFinanceiro.AIntegrar && financeiro.Situacao != TipoSituacaoFinanceiro.IntegracaoLancadaFalsa)
				throw new WKConsistenciaException("O movimento está integrado com o Radar Financeiro: desfaça a integração antes de excluí-lo.");
			RemoveTitulos(financeiro);
			return FinanceiroDataService.Instance.Exclui(Empresa, financeiro.Id);
		}

		/// <summary>The codes (MMyy-nnnnnn) of the entry's titles of its kind of posting.</summary>
		public string[] GetCodigosTitulos(Financeiro financeiro)
		{
			XDocument doc = Documento();
			return doc == null ? new string[0] : TitulosFinanceiro(doc, financeiro.Id)
				.Where(t => (string)t.Attribute("tipo") == financeiro.TipoLancamento.ToString())
				.Select(t => (string)t.Attribute("codigo")).ToArray();
		}

		private void RemoveTitulos(Financeiro financeiro)
		{
			XDocument doc = Documento();
			if (doc == null)
				return;
			XElement[] titulos = TitulosFinanceiro(doc, financeiro.Id);
			if (titulos.Any(Baixado))
				throw new WKConsistenciaException("O título possui baixas no Radar Financeiro: estorne as baixas antes de desfazer a integração.");
			if (titulos.Length == 0)
				return;
			foreach (XElement titulo in titulos)
				titulo.Remove();
			doc.Save(Arquivo());
		}

		private static bool Baixado(XElement titulo)
		{
			return (bool?)titulo.Attribute("baixado") ?? false;
		}

		private static XElement[] TitulosFinanceiro(XDocument doc, uint idFinanceiro)
		{
			return doc.Root.Elements("titulo").Where(t => (uint?)t.Attribute("idFinanceiro") == idFinanceiro).ToArray();
		}

		/// <summary>The next code of the month of emission: MMyy-nnnnnn.</summary>
		private static string ProximoCodigo(XDocument doc, DateTime emissao)
		{
			string prefixo = emissao.ToString("MMyy", CultureInfo.InvariantCulture) + "-";
			uint ultimo = doc.Root.Elements("titulo").Select(t => (string)t.Attribute("codigo") ?? "")
				.Where(c => c.StartsWith(prefixo)).Select(c => uint.Parse(c.Substring(prefixo.Length))).DefaultIfEmpty(0u).Max();
			return prefixo + (ultimo + 1).ToString("000000");
		}

		private static void Informa(RemoteEventHandler handler, int posicao, int total, string mensagem, bool finalizado)
		{
			if (handler != null)
				handler(null, new RemoteEventArgs { Posicao = posicao, Total = total, Mensagem = mensagem, Finalizado = finalizado });
		}

		public MesAno LeBloqueioIntegracao()
		{
			XDocument doc = Documento();
			string texto = doc == null ? null : (string)doc.Root.Attribute("bloquearIntegracaoAte");
			return String.IsNullOrEmpty(texto) ? MesAno.MinValue : MesAno.Parse(texto);
		}

		private XElement[] Titulos(uint idCalculo)
		{
			XDocument doc = Documento();
			return doc == null ? new XElement[0] : doc.Root.Elements("titulo").Where(t => (uint?)t.Attribute("idCalculo") == idCalculo).ToArray();
		}

		private XDocument Documento()
		{
			string arquivo = Arquivo();
			return File.Exists(arquivo) ? XDocument.Load(arquivo) : null;
		}

		private string Arquivo()
		{
			return RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "titulosFinanceiro.xml";
		}

		public void Dispose()
		{
		}
	}
}
