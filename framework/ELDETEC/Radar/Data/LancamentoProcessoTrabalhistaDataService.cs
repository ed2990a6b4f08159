/*
 * Stores a company's labour-lawsuit entries in lancamentosProcessosTrabalhistas.xml, each
 * <lancamento> with its <verba> and <empresa> child lists. The assistant maps elements to
 * LancamentoProcessoTrabalhista and back. For reference periods it uses the month/year read and
 * write helpers of ProcessoTrabalhistaDataService. The service lists, saves and deletes through a
 * cache keyed by the file path, and LimpaCache drops that company's entry.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Os lançamentos de processos trabalhistas da empresa em lancamentosProcessosTrabalhistas.xml:
	/// &lt;lancamento id processoTrabalhista processo funcionario terceiro autonomo&gt; com um &lt;verba&gt; e
	/// um &lt;empresa&gt; por item das abas Verbas e Empresa.
	/// </summary>
	public class LancamentoProcessoTrabalhistaDataService : RadarBaseDataService
	{
		private class LancamentoCacheAssistant : CacheAssistant<LancamentoProcessoTrabalhista>
		{
			protected override LancamentoProcessoTrabalhista Le(XmlNode node)
			{
				LancamentoProcessoTrabalhista lanc = new LancamentoProcessoTrabalhista();
				lanc.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				lanc.IdProcessoTrabalhista = XmlDeserializer.GetSafeUshortAttribute(node, "processoTrabalhista");
				lanc.IdProcesso = XmlDeserializer.GetSafeUshortAttribute(node, "processo");
				// IdProcesso is also copied into the nested Processo object. That object must
				// already exist on a new lancamento, since its Id is set directly.
				lanc.Processo.Id = lanc.IdProcesso;
				// funcionario, terceiro and autonomo are read as uint, unlike the ushort ids
				// above.
				lanc.IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "funcionario");
				lanc.IdTerceiro = XmlDeserializer.GetSafeUintAttribute(node, "terceiro");
				lanc.IdAutonomo = XmlDeserializer.GetSafeUintAttribute(node, "autonomo");
				// Each <verba> child becomes a VerbaProcessoTrabalhista, added in document order.
				foreach (XmlNode v in node.SelectNodes("verba"))
					lanc.VerbasProcessoTrabalhista.Add(new VerbaProcessoTrabalhista
					{
						Id = XmlDeserializer.GetSafeUshortAttribute(v, "id"),
						IdVerba = XmlDeserializer.GetSafeUshortAttribute(v, "verba"),
						Valor = XmlDeserializer.GetSafeDecimalAttribute(v, "valor", 0m),
						InicioReferencia = ProcessoTrabalhistaDataService.LeMesAno(v, "inicio"),
						TerminoReferencia = ProcessoTrabalhistaDataService.LeMesAno(v, "termino"),
						DataPagamento = XmlDeserializer.GetSafeDateTimeAttribute(v, "pagamento"),
						CodigoCategoriaeSocial = XmlDeserializer.GetSafeEnumAttribute(v, "categoria", TipoCategoriaeSocial.Nenhum),
						FGTSPagoDireto = XmlDeserializer.GetSafeBoolAttribute(v, "fgtsPagoDireto"),
						MultaRescFGTSPagoDireto = XmlDeserializer.GetSafeBoolAttribute(v, "multaFgtsPagoDireto")
					});
				// Each <empresa> child becomes an EmpresaProcessoTrabalhista in the same way, with
				// its reference period read by the shared month/year helper.
				foreach (XmlNode e in node.SelectNodes("empresa"))
					lanc.EmpresasProcessoTrabalhista.Add(new EmpresaProcessoTrabalhista
					{
						Id = XmlDeserializer.GetSafeUshortAttribute(e, "id"),
						CodigoReceita = XmlDeserializer.GetSafeUintAttribute(e, "receita"),
						Valor = XmlDeserializer.GetSafeDecimalAttribute(e, "valor", 0m),
						InicioReferencia = ProcessoTrabalhistaDataService.LeMesAno(e, "inicio"),
						TerminoReferencia = ProcessoTrabalhistaDataService.LeMesAno(e, "termino")
					});
				return lanc;
			}

			protected override void Grava(XmlNode node, LancamentoProcessoTrabalhista lanc)
			{
				XmlSerializer.UpdateAttribute(node, "id", lanc.Id);
				XmlSerializer.UpdateAttribute(node, "processoTrabalhista", lanc.IdProcessoTrabalhista);
				XmlSerializer.UpdateAttribute(node, "processo", lanc.IdProcesso);
				XmlSerializer.UpdateAttribute(node, "funcionario", lanc.IdFuncionario);
				XmlSerializer.UpdateAttribute(node, "terceiro", lanc.IdTerceiro);
				XmlSerializer.UpdateAttribute(node, "autonomo", lanc.IdAutonomo);
				// Existing verba children are removed before the list is rewritten, so repeated
				// saves do not duplicate them.
				XmlSerializer.RemoveChildElements(node, "verba");
				foreach (VerbaProcessoTrabalhista verba in lanc.VerbasProcessoTrabalhista)
				{
					XmlNode v = XmlSerializer.CreateChildElement(node, "verba");
					XmlSerializer.UpdateAttribute(v, "id", verba.Id);
					XmlSerializer.UpdateAttribute(v, "verba", verba.IdVerba);
					XmlSerializer.UpdateAttribute(v, "valor", verba.Valor);
					// Reference periods use the same helper pair as Le, so any format change
					// belongs in ProcessoTrabalhistaDataService.
					ProcessoTrabalhistaDataService.GravaMesAno(v, "inicio", verba.InicioReferencia);
					ProcessoTrabalhistaDataService.GravaMesAno(v, "termino", verba.TerminoReferencia);
					// A DataPagamento of DateTime.MinValue is left out of the file. So is a
					// category of Nenhum, which is also the default Le passes for categoria.
					if (verba.DataPagamento != System.DateTime.MinValue)
						XmlSerializer.UpdateAttribute(v, "pagamento", verba.DataPagamento);
					if (verba.CodigoCategoriaeSocial != TipoCategoriaeSocial.Nenhum)
						XmlSerializer.UpdateAttribute(v, "categoria", verba.CodigoCategoriaeSocial);
					// Both FGTS flags are written on every verba, whether true or false.
					XmlSerializer.UpdateAttribute(v, "fgtsPagoDireto", verba.FGTSPagoDireto);
					XmlSerializer.UpdateAttribute(v, "multaFgtsPagoDireto", verba.MultaRescFGTSPagoDireto);
				}
				// The empresa list is cleared and rebuilt the same way, after the verbas.
				XmlSerializer.RemoveChildElements(node, "empresa");
				foreach (EmpresaProcessoTrabalhista empresa in lanc.EmpresasProcessoTrabalhista)
				{
					XmlNode e = XmlSerializer.CreateChildElement(node, "empresa");
					XmlSerializer.UpdateAttribute(e, "id", empresa.Id);
					XmlSerializer.UpdateAttribute(e, "receita", empresa.CodigoReceita);
					XmlSerializer.UpdateAttribute(e, "valor", empresa.Valor);
					ProcessoTrabalhistaDataService.GravaMesAno(e, "inicio", empresa.InicioReferencia);
					ProcessoTrabalhistaDataService.GravaMesAno(e, "termino", empresa.TerminoReferencia);
				}
			}

			protected override bool EhInclusao(LancamentoProcessoTrabalhista lanc)
			{
				return lanc.Id == 0;
			}

			protected override void SetId(LancamentoProcessoTrabalhista lanc, long id)
			{
				lanc.Id = IdUshort(id, "lançamentos de processos trabalhistas");
			}
		}

		private static LancamentoProcessoTrabalhistaDataService instance;

		public static LancamentoProcessoTrabalhistaDataService Instance
		{
			get { return instance ?? (instance = new LancamentoProcessoTrabalhistaDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private LancamentoProcessoTrabalhistaDataService()
		{
			// Root lancamentosProcessosTrabalhistas, item element lancamento, key attribute id.
			cache = new XmlObjectCacheAllControl(new LancamentoCacheAssistant(), "lancamentosProcessosTrabalhistas", "lancamento", "id");
		}

		private static string Arquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "lancamentosProcessosTrabalhistas.xml");
		}

		public LancamentoProcessoTrabalhista[] Busca(AbreEmpresaResult empresa)
		{
			return (LancamentoProcessoTrabalhista[])cache[Arquivo(empresa)].GetAll(typeof(LancamentoProcessoTrabalhista));
		}

		public void Grava(AbreEmpresaResult empresa, LancamentoProcessoTrabalhista lanc)
		{
			// A lancamento with Id 0 counts as new under EhInclusao; otherwise it is saved under
			// its current id.
			cache[Arquivo(empresa)].Save(lanc.Id, lanc);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			// The result is whatever the cache's Delete returned for this id.
			return cache[Arquivo(empresa)].Delete(id);
		}

		public void LimpaCache(AbreEmpresaResult empresa)
		{
			// Removes the entry keyed by this company's file path from the cache.
			cache.Remove(Arquivo(empresa));
		}
	}
}
