/*
 * Stores a company's cost centres in an XML file, with an address, a telephone and a dated
 * activation history under each record. The nested assistant maps a centroCusto element to a
 * CentroCusto and back. The address and telephone helpers sit on the outer class as internal
 * static methods, so other code in the assembly can read and write the same layouts. Grava
 * replaces each child element from the object on every save, and the service passes reads, saves
 * and deletions to the cache entry for the company's file.
 */
using System;
using System.Xml;
using WK.Objetos;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Centros de custo da empresa em centrosCusto.xml: &lt;centrosCusto&gt; com um
	/// &lt;centroCusto id=".."&gt; por registro; endereço, telefone e histórico de ativação em
	/// elementos filhos.
	/// </summary>
	public class CentroCustoDataService : RadarBaseDataService
	{
		private class CentroCustoCacheAssistant : CacheAssistant<CentroCusto>
		{
			protected override CentroCusto Le(XmlNode node)
			{
				CentroCusto cc = new CentroCusto();
				cc.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				cc.Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
				cc.Classificacao = XmlDeserializer.GetSafeAttribute(node, "classificacao", "");
				cc.Nome = XmlDeserializer.GetSafeAttribute(node, "nome", "");
				// Missing enum attributes fall back to fixed defaults: tipo to Sintetico,
				// caracteristica to Outros, and tipoInscricao, modalidade and empreitada to their
				// Nenhum or Nenhuma members.
				cc.TipoCentroCusto = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoConta.Sintetico);
				cc.Caracteristica = XmlDeserializer.GetSafeEnumAttribute(node, "caracteristica", TipoTerceiro.Outros);
				cc.TipoInscricao = XmlDeserializer.GetSafeEnumAttribute(node, "tipoInscricao", TipoInscricao.Nenhum);
				cc.NumeroInscricao = XmlDeserializer.GetSafeAttribute(node, "inscricao", "");
				cc.IdFilial = XmlDeserializer.GetSafeUshortAttribute(node, "idFilial");
				cc.IdTabelaFeriados = XmlDeserializer.GetSafeUshortAttribute(node, "idTabelaFeriados");
				cc.CodigoRecolhimento = XmlDeserializer.GetSafeUshortAttribute(node, "codigoRecolhimento");
				cc.CodigoPagamento = XmlDeserializer.GetSafeUshortAttribute(node, "codigoPagamento");
				cc.TipoModalidade = XmlDeserializer.GetSafeEnumAttribute(node, "modalidade", TipoModalidade.Nenhum);
				cc.Empreitada = XmlDeserializer.GetSafeEnumAttribute(node, "empreitada", TipoEmpreitada.Nenhuma);
				cc.DataAberturaCEI = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataAberturaCEI");
				// SelectSingleNode yields null when the child is absent, and the helpers accept
				// that by leaving the object's address or telephone as it was created.
				LeEndereco(node.SelectSingleNode("endereco"), cc.Endereco);
				LeTelefone(node.SelectSingleNode("telefone"), cc.Telefone);
				// Without an ativacoes wrapper, SelectNodes matches nothing and the history stays
				// as the constructor left it.
				foreach (XmlNode h in node.SelectNodes("ativacoes/ativacao"))
				{
					cc.HistoricosAtivacao.Add(new HistoricoAtivacao
					{
						Data = XmlDeserializer.GetSafeDateTimeAttribute(h, "data"),
						Ativo = XmlDeserializer.GetSafeBoolAttribute(h, "ativo")
					});
				}
				return cc;
			}

			protected override void Grava(XmlNode node, CentroCusto cc)
			{
				XmlSerializer.UpdateAttribute(node, "id", cc.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", cc.Codigo);
				XmlSerializer.UpdateAttribute(node, "classificacao", cc.Classificacao ?? "");
				XmlSerializer.UpdateAttribute(node, "nome", cc.Nome ?? "");
				XmlSerializer.UpdateAttribute(node, "tipo", cc.TipoCentroCusto);
				XmlSerializer.UpdateAttribute(node, "caracteristica", cc.Caracteristica);
				XmlSerializer.UpdateAttribute(node, "tipoInscricao", cc.TipoInscricao);
				XmlSerializer.UpdateAttribute(node, "inscricao", cc.NumeroInscricao ?? "");
				XmlSerializer.UpdateAttribute(node, "idFilial", cc.IdFilial);
				XmlSerializer.UpdateAttribute(node, "idTabelaFeriados", cc.IdTabelaFeriados);
				XmlSerializer.UpdateAttribute(node, "codigoRecolhimento", cc.CodigoRecolhimento);
				XmlSerializer.UpdateAttribute(node, "codigoPagamento", cc.CodigoPagamento);
				XmlSerializer.UpdateAttribute(node, "modalidade", cc.TipoModalidade);
				XmlSerializer.UpdateAttribute(node, "empreitada", cc.Empreitada);
				// DateTime.MinValue stands for no opening date, so it is stored as an absent
				// attribute instead of being written out.
				if (cc.DataAberturaCEI == DateTime.MinValue)
					XmlSerializer.RemoveAttribute(node, "dataAberturaCEI");
				else
					XmlSerializer.UpdateAttribute(node, "dataAberturaCEI", cc.DataAberturaCEI);

				// Address and telephone are replaced, not updated: the old child is removed and a
				// new one is written even when its values are blank, so Le always finds both after
				// a save.
				XmlSerializer.RemoveChildElements(node, "endereco");
				GravaEndereco(XmlSerializer.CreateChildElement(node, "endereco"), cc.Endereco);
				XmlSerializer.RemoveChildElements(node, "telefone");
				GravaTelefone(XmlSerializer.CreateChildElement(node, "telefone"), cc.Telefone);
				XmlSerializer.RemoveChildElements(node, "ativacoes");
				HistoricoAtivacao[] historicos = cc.GetHistoricosAtivacao();
				// The ativacoes wrapper is written only when there is history; Le treats its
				// absence as an empty history.
				if (historicos.Length > 0)
				{
					XmlNode ativacoes = XmlSerializer.CreateChildElement(node, "ativacoes");
					foreach (HistoricoAtivacao h in historicos)
					{
						XmlNode ativacao = XmlSerializer.CreateChildElement(ativacoes, "ativacao");
						XmlSerializer.UpdateAttribute(ativacao, "data", h.Data);
						XmlSerializer.UpdateAttribute(ativacao, "ativo", h.Ativo);
					}
				}
			}

			protected override bool EhInclusao(CentroCusto cc)
			{
				return cc.Id == 0;
			}

			protected override void SetId(CentroCusto cc, long id)
			{
				// The long id goes through IdUshort from the base class to become the ushort Id.
				cc.Id = IdUshort(id, "centros de custo");
			}
		}

		/// <summary>Lê &lt;endereco&gt; (ausente: o endereço fica vazio).</summary>
		internal static void LeEndereco(XmlNode node, Endereco endereco)
		{
			if (node == null)
				return;
			// Only attributes are read. A missing attribute takes the reader default, such as
			// TipoLogradouro.Nenhum or an empty text.
			endereco.TipoLogradouro = XmlDeserializer.GetSafeEnumAttribute(node, "tipoLogradouro", TipoLogradouro.Nenhum);
			endereco.Logradouro = XmlDeserializer.GetSafeAttribute(node, "logradouro", "");
			// Numero, IdCidade and CEP are read through the int reader and cast to the uint
			// properties that GravaEndereco writes.
			endereco.Numero = (uint)XmlDeserializer.GetSafeIntAttribute(node, "numero");
			endereco.Complemento = XmlDeserializer.GetSafeAttribute(node, "complemento", "");
			endereco.Bairro = XmlDeserializer.GetSafeAttribute(node, "bairro", "");
			endereco.IdCidade = (uint)XmlDeserializer.GetSafeIntAttribute(node, "idCidade");
			endereco.CEP = (uint)XmlDeserializer.GetSafeIntAttribute(node, "cep");
		}

		/// <summary>
		/// Expects an element the caller has just created. Null text fields are written as empty
		/// attributes, so every attribute is present after a save.
		/// </summary>
		internal static void GravaEndereco(XmlNode node, Endereco endereco)
		{
			XmlSerializer.UpdateAttribute(node, "tipoLogradouro", endereco.TipoLogradouro);
			XmlSerializer.UpdateAttribute(node, "logradouro", endereco.Logradouro ?? "");
			XmlSerializer.UpdateAttribute(node, "numero", endereco.Numero);
			XmlSerializer.UpdateAttribute(node, "complemento", endereco.Complemento ?? "");
			XmlSerializer.UpdateAttribute(node, "bairro", endereco.Bairro ?? "");
			XmlSerializer.UpdateAttribute(node, "idCidade", endereco.IdCidade);
			XmlSerializer.UpdateAttribute(node, "cep", endereco.CEP);
		}

		/// <summary>
		/// Returns without change when node is null, as LeEndereco does.
		/// </summary>
		internal static void LeTelefone(XmlNode node, Telefone telefone)
		{
			if (node == null)
				return;
			telefone.DDD = XmlDeserializer.GetSafeUshortAttribute(node, "ddd");
			telefone.Numero = (uint)XmlDeserializer.GetSafeIntAttribute(node, "numero");
		}

		/// <summary>
		/// Writes both attributes on every call, including zero values.
		/// </summary>
		internal static void GravaTelefone(XmlNode node, Telefone telefone)
		{
			XmlSerializer.UpdateAttribute(node, "ddd", telefone.DDD);
			XmlSerializer.UpdateAttribute(node, "numero", telefone.Numero);
		}

		private static CentroCustoDataService instance;

		public static CentroCustoDataService Instance
		{
			// Single instance, created on first access.
			get { return instance ?? (instance = new CentroCustoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private CentroCustoDataService()
		{
			// These names must agree with the root, record element and key attribute used by the
			// assistant.
			cache = new XmlObjectCacheAllControl(new CentroCustoCacheAssistant(), "centrosCusto", "centroCusto", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			// Public, so code outside this class can get the file path.
			return ArquivoEmpresa(empresa, "centrosCusto.xml");
		}

		public CentroCusto[] Busca(AbreEmpresaResult empresa)
		{
			return (CentroCusto[])cache[LocalArquivo(empresa)].GetAll(typeof(CentroCusto));
		}

		public CentroCusto Le(AbreEmpresaResult empresa, ushort id)
		{
			return (CentroCusto)cache[LocalArquivo(empresa)].Get(id);
		}

		/// <summary>
		/// Um centro novo (Id 0) recebe o próximo id livre.
		/// </summary>
		public void Grava(AbreEmpresaResult empresa, ref CentroCusto centroCusto)
		{
			cache[LocalArquivo(empresa)].Save(centroCusto.Id, centroCusto);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
