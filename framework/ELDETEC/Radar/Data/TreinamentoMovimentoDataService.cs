/*
 * Stores a company's training entries in two XML files: one with a record per employee entry, and
 * one with a record per group entry that lists its employees. A generic assistant reads and writes
 * the fields both kinds share, including the nested responsavel elements. Two subclasses call it
 * first and then add their own parts: the employee assistant adds three attributes, and the group
 * assistant adds funcionario children. Each file has its own cache, keyed by the company's file
 * path, and each public method uses one of them, so employee entries and group entries are read,
 * saved and deleted independently. The service is a singleton built on first use.
 */
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Lançamentos de T&amp;D da empresa: os de cada empregado em treinamentosMovimento.xml
	/// (&lt;treinamento id mesAno idFuncionario idColetivo excluido ...&gt;) e os coletivos em
	/// treinamentosColetivos.xml (&lt;coletivo id mesAno ...&gt; com um &lt;funcionario id&gt; por
	/// empregado); os facilitadores em &lt;responsavel&gt;.
	/// </summary>
	public class TreinamentoMovimentoDataService : RadarBaseDataService
	{
		/// <summary>
		/// The new() constraint lets Le create the concrete type, so one reader serves both
		/// TreinamentoMovimentoEmpregado and the plain TreinamentoMovimento of the group file.
		/// </summary>
		private abstract class MovimentoCacheAssistant<T> : CacheAssistant<T> where T : TreinamentoMovimento, new()
		{
			protected override T Le(XmlNode node)
			{
				T t = new T();
				t.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				// An element without mesAno is parsed as 01/0001, so MesAno is always given a
				// value.
				t.MesAno = MesAno.Parse(XmlDeserializer.GetSafeAttribute(node, "mesAno", "01/0001"));
				t.IdTreinamento = XmlDeserializer.GetSafeUshortAttribute(node, "idTreinamento");
				t.TipoTreinamento = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoTreinamento.Interno);
				t.TipoModalidadeTreinamento = XmlDeserializer.GetSafeEnumAttribute(node, "modalidade", TipoModalidadeTreinamento.Presencial);
				t.Observacao = XmlDeserializer.GetSafeAttribute(node, "observacao", "");
				t.DataInicio = XmlDeserializer.GetSafeDateAttribute(node, "dataInicio");
				t.DataFim = XmlDeserializer.GetSafeDateAttribute(node, "dataFim");
				t.Validade = XmlDeserializer.GetSafeDateAttribute(node, "validade");
				t.IdSolicitante = XmlDeserializer.GetSafeUintAttribute(node, "idSolicitante");
				t.DataSolicitacao = XmlDeserializer.GetSafeDateAttribute(node, "dataSolicitacao");
				t.JustificativaSolicitacao = XmlDeserializer.GetSafeAttribute(node, "justificativa", "");
				// Unlike the other flags, autorizado is read with true as its default, so entries
				// stored without it count as authorized.
				t.Autorizado = XmlDeserializer.GetSafeBoolAttribute(node, "autorizado", true);
				t.IdEmpregadoAutorizouRecusou = XmlDeserializer.GetSafeUintAttribute(node, "idAutorizouRecusou");
				t.DataAutorizacaoRecusa = XmlDeserializer.GetSafeDateAttribute(node, "dataAutorizacaoRecusa");
				t.MotivoAutorizacaoRecusa = XmlDeserializer.GetSafeAttribute(node, "motivo", "");
				// The money values, nota and frequencia are read with 0 as their default.
				t.ValorTreinamento = XmlDeserializer.GetSafeDecimalAttribute(node, "valor", 0);
				t.SubsidioEmpresa = XmlDeserializer.GetSafeDecimalAttribute(node, "subsidioEmpresa", 0);
				t.SubsidioEmpregado = XmlDeserializer.GetSafeDecimalAttribute(node, "subsidioEmpregado", 0);
				t.TipoResultadoTreinamento = XmlDeserializer.GetSafeEnumAttribute(node, "resultado", TipoResultadoTreinamento.Nenhum);
				t.Nota = XmlDeserializer.GetSafeDecimalAttribute(node, "nota", 0);
				t.Frequencia = XmlDeserializer.GetSafeDecimalAttribute(node, "frequencia", 0);
				// Each responsavel child becomes one ResponsavelTreinamento in document order, and
				// Grava writes them back in list order, so the order survives a save and reload.
				foreach (XmlNode r in node.SelectNodes("responsavel"))
				{
					t.Responsaveis.Add(new ResponsavelTreinamento
					{
						TipoProfissionalTreinamento = XmlDeserializer.GetSafeEnumAttribute(r, "tipo", TipoProfissionalTreinamento.Empregado),
						IdFuncionario = XmlDeserializer.GetSafeUintAttribute(r, "idFuncionario"),
						IdInstituicao = XmlDeserializer.GetSafeUintAttribute(r, "idInstituicao"),
						IdInstrutor = XmlDeserializer.GetSafeUintAttribute(r, "idInstrutor"),
						RazaoSocial = XmlDeserializer.GetSafeAttribute(r, "razaoSocial", ""),
						TipoInscricao = XmlDeserializer.GetSafeEnumAttribute(r, "tipoInscricao", TipoInscricao.Nenhuma),
						NumeroInscricao = XmlDeserializer.GetSafeAttribute(r, "inscricao", ""),
						NomeInstrutor = XmlDeserializer.GetSafeAttribute(r, "nomeInstrutor", ""),
						CPF = XmlDeserializer.GetSafeAttribute(r, "cpf", ""),
						Formacao = XmlDeserializer.GetSafeAttribute(r, "formacao", ""),
						CodigoCBO = XmlDeserializer.GetSafeAttribute(r, "cbo", ""),
						IdConselho = XmlDeserializer.GetSafeUshortAttribute(r, "idConselho"),
						RegistroConselho = XmlDeserializer.GetSafeAttribute(r, "registroConselho", ""),
						UFConselho = XmlDeserializer.GetSafeAttribute(r, "ufConselho", ""),
						DataExpedicaoConselho = XmlDeserializer.GetSafeDateAttribute(r, "expedicaoConselho"),
						DataValidadeConselho = XmlDeserializer.GetSafeDateAttribute(r, "validadeConselho")
					});
				}
				return t;
			}

			protected override void Grava(XmlNode node, T t)
			{
				XmlSerializer.UpdateAttribute(node, "id", t.Id);
				XmlSerializer.UpdateAttribute(node, "mesAno", t.MesAno.ToString());
				XmlSerializer.UpdateAttribute(node, "idTreinamento", t.IdTreinamento);
				XmlSerializer.UpdateAttribute(node, "tipo", t.TipoTreinamento);
				XmlSerializer.UpdateAttribute(node, "modalidade", t.TipoModalidadeTreinamento);
				XmlSerializer.UpdateAttribute(node, "observacao", t.Observacao ?? "");
				XmlSerializer.UpdateAttribute(node, "dataInicio", t.DataInicio);
				XmlSerializer.UpdateAttribute(node, "dataFim", t.DataFim);
				XmlSerializer.UpdateAttribute(node, "validade", t.Validade);
				XmlSerializer.UpdateAttribute(node, "idSolicitante", t.IdSolicitante);
				XmlSerializer.UpdateAttribute(node, "dataSolicitacao", t.DataSolicitacao);
				XmlSerializer.UpdateAttribute(node, "justificativa", t.JustificativaSolicitacao ?? "");
				XmlSerializer.UpdateAttribute(node, "autorizado", t.Autorizado);
				XmlSerializer.UpdateAttribute(node, "idAutorizouRecusou", t.IdEmpregadoAutorizouRecusou);
				XmlSerializer.UpdateAttribute(node, "dataAutorizacaoRecusa", t.DataAutorizacaoRecusa);
				XmlSerializer.UpdateAttribute(node, "motivo", t.MotivoAutorizacaoRecusa ?? "");
				XmlSerializer.UpdateAttribute(node, "valor", t.ValorTreinamento);
				XmlSerializer.UpdateAttribute(node, "subsidioEmpresa", t.SubsidioEmpresa);
				XmlSerializer.UpdateAttribute(node, "subsidioEmpregado", t.SubsidioEmpregado);
				XmlSerializer.UpdateAttribute(node, "resultado", t.TipoResultadoTreinamento);
				XmlSerializer.UpdateAttribute(node, "nota", t.Nota);
				XmlSerializer.UpdateAttribute(node, "frequencia", t.Frequencia);
				// Old responsavel children are removed before the list is rewritten; without this
				// step, each save would append a second copy of every facilitator and removed ones
				// would stay in the file.
				XmlSerializer.RemoveChildElements(node, "responsavel");
				foreach (ResponsavelTreinamento responsavel in t.Responsaveis)
				{
					XmlNode r = XmlSerializer.CreateChildElement(node, "responsavel");
					XmlSerializer.UpdateAttribute(r, "tipo", responsavel.TipoProfissionalTreinamento);
					XmlSerializer.UpdateAttribute(r, "idFuncionario", responsavel.IdFuncionario);
					XmlSerializer.UpdateAttribute(r, "idInstituicao", responsavel.IdInstituicao);
					XmlSerializer.UpdateAttribute(r, "idInstrutor", responsavel.IdInstrutor);
					XmlSerializer.UpdateAttribute(r, "razaoSocial", responsavel.RazaoSocial ?? "");
					XmlSerializer.UpdateAttribute(r, "tipoInscricao", responsavel.TipoInscricao);
					XmlSerializer.UpdateAttribute(r, "inscricao", responsavel.NumeroInscricao ?? "");
					XmlSerializer.UpdateAttribute(r, "nomeInstrutor", responsavel.NomeInstrutor ?? "");
					XmlSerializer.UpdateAttribute(r, "cpf", responsavel.CPF ?? "");
					XmlSerializer.UpdateAttribute(r, "formacao", responsavel.Formacao ?? "");
					XmlSerializer.UpdateAttribute(r, "cbo", responsavel.CodigoCBO ?? "");
					XmlSerializer.UpdateAttribute(r, "idConselho", responsavel.IdConselho);
					XmlSerializer.UpdateAttribute(r, "registroConselho", responsavel.RegistroConselho ?? "");
					XmlSerializer.UpdateAttribute(r, "ufConselho", responsavel.UFConselho ?? "");
					XmlSerializer.UpdateAttribute(r, "expedicaoConselho", responsavel.DataExpedicaoConselho);
					XmlSerializer.UpdateAttribute(r, "validadeConselho", responsavel.DataValidadeConselho);
				}
			}

			/// <summary>
			/// A zero Id marks a new entry; SetId stores the number it is handed with a plain cast
			/// to uint, the width of Id in both files.
			/// </summary>
			protected override bool EhInclusao(T t)
			{
				return t.Id == 0;
			}

			protected override void SetId(T t, long id)
			{
				t.Id = (uint)id;
			}
		}

		private class EmpregadoCacheAssistant : MovimentoCacheAssistant<TreinamentoMovimentoEmpregado>
		{
			/// <summary>
			/// Reads the shared fields through the base class first and then the employee's own
			/// attributes; excluido is read with false as its default.
			/// </summary>
			protected override TreinamentoMovimentoEmpregado Le(XmlNode node)
			{
				TreinamentoMovimentoEmpregado t = base.Le(node);
				t.IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario");
				t.IdColetivo = XmlDeserializer.GetSafeUintAttribute(node, "idColetivo");
				t.Excluido = XmlDeserializer.GetSafeBoolAttribute(node, "excluido", false);
				return t;
			}

			protected override void Grava(XmlNode node, TreinamentoMovimentoEmpregado t)
			{
				// The base call rewrites the shared attributes and the responsavel children, and
				// the three employee attributes follow on the same element.
				base.Grava(node, t);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", t.IdFuncionario);
				XmlSerializer.UpdateAttribute(node, "idColetivo", t.IdColetivo);
				XmlSerializer.UpdateAttribute(node, "excluido", t.Excluido);
			}
		}

		/// <summary>
		/// Group entries use the base TreinamentoMovimento type directly, and their members are the
		/// Funcionarios list, with one funcionario child per employee id.
		/// </summary>
		private class ColetivoCacheAssistant : MovimentoCacheAssistant<TreinamentoMovimento>
		{
			protected override TreinamentoMovimento Le(XmlNode node)
			{
				TreinamentoMovimento t = base.Le(node);
				foreach (XmlNode f in node.SelectNodes("funcionario"))
					t.Funcionarios.Add(XmlDeserializer.GetSafeUintAttribute(f, "id"));
				return t;
			}

			protected override void Grava(XmlNode node, TreinamentoMovimento t)
			{
				base.Grava(node, t);
				// As with responsavel, existing funcionario children are cleared first so the
				// saved list matches Funcionarios exactly; for example, removing one of three ids
				// leaves two elements.
				XmlSerializer.RemoveChildElements(node, "funcionario");
				foreach (uint id in t.Funcionarios)
					XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, "funcionario"), "id", id);
			}
		}

		/// <summary>
		/// Created on the first read of Instance and reused on every later read.
		/// </summary>
		private static TreinamentoMovimentoDataService instance;

		public static TreinamentoMovimentoDataService Instance
		{
			get { return instance ?? (instance = new TreinamentoMovimentoDataService()); }
		}

		/// <summary>
		/// The two files get separate caches: employee entries sit under treinamentos/treinamento
		/// and group entries under coletivos/coletivo, and both are identified by the id attribute.
		/// </summary>
		private readonly XmlObjectCacheAllControl empregados;
		private readonly XmlObjectCacheAllControl coletivos;

		private TreinamentoMovimentoDataService()
		{
			empregados = new XmlObjectCacheAllControl(new EmpregadoCacheAssistant(), "treinamentos", "treinamento", "id");
			coletivos = new XmlObjectCacheAllControl(new ColetivoCacheAssistant(), "coletivos", "coletivo", "id");
		}

		/// <summary>
		/// These paths are the cache keys, so each company gets its own set of loaded records in
		/// each cache.
		/// </summary>
		private static string ArquivoEmpregados(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "treinamentosMovimento.xml");
		}

		private static string ArquivoColetivos(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "treinamentosColetivos.xml");
		}

		/// <summary>
		/// Returns only the per-employee entries; group entries come from BuscaColetivos, so a
		/// caller that needs both must call each method.
		/// </summary>
		public TreinamentoMovimentoEmpregado[] Busca(AbreEmpresaResult empresa)
		{
			return (TreinamentoMovimentoEmpregado[])empregados[ArquivoEmpregados(empresa)].GetAll(typeof(TreinamentoMovimentoEmpregado));
		}

		public TreinamentoMovimento[] BuscaColetivos(AbreEmpresaResult empresa)
		{
			return (TreinamentoMovimento[])coletivos[ArquivoColetivos(empresa)].GetAll(typeof(TreinamentoMovimento));
		}

		/// <summary>Um lançamento novo (Id 0) recebe o próximo número livre.</summary>
		public void Grava(AbreEmpresaResult empresa, TreinamentoMovimentoEmpregado treinamento)
		{
			empregados[ArquivoEmpregados(empresa)].Save(treinamento.Id, treinamento);
		}

		/// <summary>
		/// A group entry with Id 0 is also treated as new, since both assistants inherit the same
		/// EhInclusao.
		/// </summary>
		public void GravaColetivo(AbreEmpresaResult empresa, TreinamentoMovimento coletivo)
		{
			coletivos[ArquivoColetivos(empresa)].Save(coletivo.Id, coletivo);
		}

		/// <summary>
		/// Deletes from the employee file only and returns whatever the cache's Delete reports for
		/// that id.
		/// </summary>
		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return empregados[ArquivoEmpregados(empresa)].Delete(id);
		}

		/// <summary>
		/// Removes only the group record; employee entries whose idColetivo names it are not
		/// touched here.
		/// </summary>
		public bool ExcluiColetivo(AbreEmpresaResult empresa, uint id)
		{
			return coletivos[ArquivoColetivos(empresa)].Delete(id);
		}
	}
}
