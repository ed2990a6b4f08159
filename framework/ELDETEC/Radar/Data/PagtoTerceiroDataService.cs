/*
 * Persists a company's payments to third parties as one XML element each, in a single file per
 * company, through a cache held by a lazily created single instance. Le picks the concrete payment
 * class from the "tipo" attribute, fills the fields common to all kinds, and then fills the fields
 * of each subclass the object turns out to be. Grava writes the same attributes back. Overridable
 * amounts travel as ValorAlteravel pairs: the amount attribute plus an optional "<name>Alterado"
 * flag. Busca hands out a Clone of each cached payment, and Id 0 marks a payment that has not yet
 * been stored.
 */
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The payments to third parties in pagamentosTerceiros.xml: &lt;pagamento id tipo filial
	/// departamento centroCusto terceiro documento numeroRPA emissao pagamento valorBruto
	/// tipoServico .../&gt;, the taxes of its kind (tipo) beside them; a value that the user typed
	/// over the suggestion is marked by an attribute &lt;name&gt;Alterado="true".
	/// </summary>
	public class PagtoTerceiroDataService : RadarBaseDataService
	{
		private class PagtoTerceiroCacheAssistant : CacheAssistant<PagtoTerceiro>
		{
			/// <summary>
			/// Reads one overridable value. The amount is read from attribute nome and defaults to
			/// 0; the flag is read from nome + "Alterado". For example, inssBase="150"
			/// inssBaseAlterado="true" gives Vlr 150 and Alterado true.
			/// </summary>
			private static ValorAlteravel Valor(XmlNode node, string nome)
			{
				return new ValorAlteravel { Vlr = XmlDeserializer.GetSafeDecimalAttribute(node, nome, 0), Alterado = XmlDeserializer.GetSafeBoolAttribute(node, nome + "Alterado") };
			}

			/// <summary>
			/// The amount is always written. The "Alterado" flag is written only when it is true
			/// and is removed otherwise, so a value the user no longer overrides does not keep a
			/// flag left by an earlier save.
			/// </summary>
			private static void Valor(XmlNode node, string nome, ValorAlteravel valor)
			{
				XmlSerializer.UpdateAttribute(node, nome, valor.Vlr);
				if (valor.Alterado)
					XmlSerializer.UpdateAttribute(node, nome + "Alterado", true);
				else
					XmlSerializer.RemoveAttribute(node, nome + "Alterado");
			}

			protected override PagtoTerceiro Le(XmlNode node)
			{
				PagtoTerceiro pagto;
				// A missing tipo falls back to ContribuinteIndividual, and any kind not listed in
				// the cases reaches the default branch; both produce a PagtoTerceiroContribIndiv.
				switch (XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoPagtoTerceiro.ContribuinteIndividual))
				{
					case TipoPagtoTerceiro.CooperativaTrabalho: pagto = new PagtoTerceiroCooperativa(); break;
					case TipoPagtoTerceiro.ProdutorRural: pagto = new PagtoTerceiroProdutorRural(); break;
					case TipoPagtoTerceiro.OutrasEmpresas: pagto = new PagtoTerceiroOutrasEmpresas(); break;
					case TipoPagtoTerceiro.EventoDesportivo: pagto = new PagtoTerceiroEventoDesportivo(); break;
					default: pagto = new PagtoTerceiroContribIndiv(); break;
				}
				// Every kind of payment carries these fields, whatever subclass was created above.
				pagto.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				pagto.IdFilial = XmlDeserializer.GetSafeUshortAttribute(node, "filial");
				pagto.IdDepartamento = XmlDeserializer.GetSafeUshortAttribute(node, "departamento");
				pagto.IdCentroCusto = XmlDeserializer.GetSafeUshortAttribute(node, "centroCusto");
				pagto.IdTerceiro = XmlDeserializer.GetSafeUshortAttribute(node, "terceiro");
				pagto.IdDocumento = XmlDeserializer.GetSafeUshortAttribute(node, "documento");
				pagto.NumeroRPA = XmlDeserializer.GetSafeAttribute(node, "numeroRPA", "");
				pagto.DataEmissao = XmlDeserializer.GetSafeDateAttribute(node, "emissao");
				pagto.DataPagamento = XmlDeserializer.GetSafeDateAttribute(node, "pagamento");
				pagto.ValorBruto = XmlDeserializer.GetSafeDecimalAttribute(node, "valorBruto", 0);
				pagto.IdTipoServico = XmlDeserializer.GetSafeUshortAttribute(node, "tipoServico");
				pagto.ValorMateriaisEquipamentos = XmlDeserializer.GetSafeDecimalAttribute(node, "valorMateriais", 0);
				pagto.ValorServicos = XmlDeserializer.GetSafeDecimalAttribute(node, "valorServicos", 0);
				pagto.ValorDeducoes = XmlDeserializer.GetSafeDecimalAttribute(node, "valorDeducoes", 0);
				pagto.INSSBase = Valor(node, "inssBase");
				pagto.INSSAliquota = Valor(node, "inssAliquota");
				pagto.INSSValor = Valor(node, "inssValor");
				// The type tests below are separate ifs, not else-ifs. A payment whose class
				// derives from several of these types gets every matching block, and a block whose
				// type does not match leaves its fields untouched.
				PagtoTerceiroBase comImpostos = pagto as PagtoTerceiroBase;
				if (comImpostos != null)
				{
					comImpostos.IRRFBase = Valor(node, "irrfBase");
					comImpostos.IRRFAliquota = Valor(node, "irrfAliquota");
					comImpostos.IRRFValor = Valor(node, "irrfValor");
					comImpostos.IRRFDeducao = XmlDeserializer.GetSafeDecimalAttribute(node, "irrfDeducao", 0);
					comImpostos.ISSBase = Valor(node, "issBase");
					comImpostos.ISSAliquota = Valor(node, "issAliquota");
					comImpostos.OutrosDescontos = XmlDeserializer.GetSafeDecimalAttribute(node, "outrosDescontos", 0);
				}
				PagtoTerceiroContribIndiv ci = pagto as PagtoTerceiroContribIndiv;
				if (ci != null)
				{
					ci.INSSBaseAnterior = XmlDeserializer.GetSafeDecimalAttribute(node, "inssBaseAnterior", 0);
					ci.INSSValorAnterior = XmlDeserializer.GetSafeDecimalAttribute(node, "inssValorAnterior", 0);
					ci.INSSBaseLimitado = XmlDeserializer.GetSafeDecimalAttribute(node, "inssBaseLimitado", 0);
					ci.IRRFBaseAnterior = Valor(node, "irrfBaseAnterior");
					ci.IRRFValorAnterior = Valor(node, "irrfValorAnterior");
					ci.RendimentosTributaveis = Valor(node, "rendimentosTributaveis");
					ci.OutrasEntidadesBase = Valor(node, "outrasEntidadesBase");
					ci.OutrasEntidadesAliquota = Valor(node, "outrasEntidadesAliquota");
					ci.OutrasEntidadesValor = Valor(node, "outrasEntidadesValor");
					ci.Dependentes = XmlDeserializer.GetSafeDecimalAttribute(node, "dependentes", 0);
					// Each <pensao> child is appended to PensoesAlimenticias in document order. A
					// child without attributes gives an empty name and a value of 0.
					foreach (XmlNode pensao in node.SelectNodes("pensao"))
						ci.PensoesAlimenticias.Add(new PensaoAlimenticia(XmlDeserializer.GetSafeAttribute(pensao, "dependente", ""), XmlDeserializer.GetSafeDecimalAttribute(pensao, "valor", 0)));
					ci.RecolhimentoMinimo = XmlDeserializer.GetSafeDecimalAttribute(node, "recolhimentoMinimo", 0);
					ci.TipoContribuinte = XmlDeserializer.GetSafeEnumAttribute(node, "tipoContribuinte", ELDETEC.Radar.Objetos.TipoContribuinteIndividual.Nenhum);
				}
				PagtoTerceiroCooperativa coop = pagto as PagtoTerceiroCooperativa;
				if (coop != null)
				{
					// For cooperatives, the bases are overridable pairs, but the rates are plain
					// decimals stored under inss15Anos, inss20Anos and inss25Anos, without
					// "Aliquota" in the name.
					coop.INSS15AnosBase = Valor(node, "inss15AnosBase");
					coop.INSS20AnosBase = Valor(node, "inss20AnosBase");
					coop.INSS25AnosBase = Valor(node, "inss25AnosBase");
					coop.INSS15AnosAliquota = XmlDeserializer.GetSafeDecimalAttribute(node, "inss15Anos", 0);
					coop.INSS20AnosAliquota = XmlDeserializer.GetSafeDecimalAttribute(node, "inss20Anos", 0);
					coop.INSS25AnosAliquota = XmlDeserializer.GetSafeDecimalAttribute(node, "inss25Anos", 0);
				}
				PagtoTerceiroProdutorRural pr = pagto as PagtoTerceiroProdutorRural;
				if (pr != null)
				{
					pr.RATAliquota = Valor(node, "ratAliquota");
					// This uses the same attribute name, outrasEntidadesAliquota, as the
					// contributor-individual block.
					pr.OutrasEntidadesAliquota = Valor(node, "outrasEntidadesAliquota");
				}
				return pagto;
			}

			protected override void Grava(XmlNode node, PagtoTerceiro pagto)
			{
				XmlSerializer.UpdateAttribute(node, "id", pagto.Id);
				// Writing tipo lets Le rebuild the same subclass when the node is read again.
				XmlSerializer.UpdateAttribute(node, "tipo", pagto.TipoPagtoTerceiro);
				XmlSerializer.UpdateAttribute(node, "filial", pagto.IdFilial);
				XmlSerializer.UpdateAttribute(node, "departamento", pagto.IdDepartamento);
				XmlSerializer.UpdateAttribute(node, "centroCusto", pagto.IdCentroCusto);
				XmlSerializer.UpdateAttribute(node, "terceiro", pagto.IdTerceiro);
				XmlSerializer.UpdateAttribute(node, "documento", pagto.IdDocumento);
				// A null NumeroRPA is stored as an empty attribute, so it reads back as "" rather
				// than null.
				XmlSerializer.UpdateAttribute(node, "numeroRPA", pagto.NumeroRPA ?? "");
				XmlSerializer.UpdateAttribute(node, "emissao", pagto.DataEmissao);
				XmlSerializer.UpdateAttribute(node, "pagamento", pagto.DataPagamento);
				XmlSerializer.UpdateAttribute(node, "valorBruto", pagto.ValorBruto);
				XmlSerializer.UpdateAttribute(node, "tipoServico", pagto.IdTipoServico);
				XmlSerializer.UpdateAttribute(node, "valorMateriais", pagto.ValorMateriaisEquipamentos);
				XmlSerializer.UpdateAttribute(node, "valorServicos", pagto.ValorServicos);
				XmlSerializer.UpdateAttribute(node, "valorDeducoes", pagto.ValorDeducoes);
				Valor(node, "inssBase", pagto.INSSBase);
				Valor(node, "inssAliquota", pagto.INSSAliquota);
				Valor(node, "inssValor", pagto.INSSValor);
				PagtoTerceiroBase comImpostos = pagto as PagtoTerceiroBase;
				if (comImpostos != null)
				{
					Valor(node, "irrfBase", comImpostos.IRRFBase);
					Valor(node, "irrfAliquota", comImpostos.IRRFAliquota);
					Valor(node, "irrfValor", comImpostos.IRRFValor);
					XmlSerializer.UpdateAttribute(node, "irrfDeducao", comImpostos.IRRFDeducao);
					Valor(node, "issBase", comImpostos.ISSBase);
					Valor(node, "issAliquota", comImpostos.ISSAliquota);
					XmlSerializer.UpdateAttribute(node, "outrosDescontos", comImpostos.OutrosDescontos);
				}
				PagtoTerceiroContribIndiv ci = pagto as PagtoTerceiroContribIndiv;
				if (ci != null)
				{
					XmlSerializer.UpdateAttribute(node, "inssBaseAnterior", ci.INSSBaseAnterior);
					XmlSerializer.UpdateAttribute(node, "inssValorAnterior", ci.INSSValorAnterior);
					XmlSerializer.UpdateAttribute(node, "inssBaseLimitado", ci.INSSBaseLimitado);
					Valor(node, "irrfBaseAnterior", ci.IRRFBaseAnterior);
					Valor(node, "irrfValorAnterior", ci.IRRFValorAnterior);
					Valor(node, "rendimentosTributaveis", ci.RendimentosTributaveis);
					Valor(node, "outrasEntidadesBase", ci.OutrasEntidadesBase);
					Valor(node, "outrasEntidadesAliquota", ci.OutrasEntidadesAliquota);
					Valor(node, "outrasEntidadesValor", ci.OutrasEntidadesValor);
					XmlSerializer.UpdateAttribute(node, "dependentes", ci.Dependentes);
					// The pensions are rewritten from the list. Old <pensao> children are removed
					// first and then one child is created per entry, so deleted entries disappear
					// and the stored order follows the list.
					XmlSerializer.RemoveChildElements(node, "pensao");
					foreach (PensaoAlimenticia pensao in ci.PensoesAlimenticias)
					{
						XmlNode p = XmlSerializer.CreateChildElement(node, "pensao");
						XmlSerializer.UpdateAttribute(p, "dependente", pensao.NomeDependente ?? "");
						XmlSerializer.UpdateAttribute(p, "valor", pensao.Valor);
					}
					XmlSerializer.UpdateAttribute(node, "recolhimentoMinimo", ci.RecolhimentoMinimo);
					XmlSerializer.UpdateAttribute(node, "tipoContribuinte", ci.TipoContribuinte);
				}
				PagtoTerceiroCooperativa coop = pagto as PagtoTerceiroCooperativa;
				if (coop != null)
				{
					Valor(node, "inss15AnosBase", coop.INSS15AnosBase);
					Valor(node, "inss20AnosBase", coop.INSS20AnosBase);
					Valor(node, "inss25AnosBase", coop.INSS25AnosBase);
					// These attribute names match the ones Le reads the cooperative rates from.
					XmlSerializer.UpdateAttribute(node, "inss15Anos", coop.INSS15AnosAliquota);
					XmlSerializer.UpdateAttribute(node, "inss20Anos", coop.INSS20AnosAliquota);
					XmlSerializer.UpdateAttribute(node, "inss25Anos", coop.INSS25AnosAliquota);
				}
				PagtoTerceiroProdutorRural pr = pagto as PagtoTerceiroProdutorRural;
				if (pr != null)
				{
					Valor(node, "ratAliquota", pr.RATAliquota);
					Valor(node, "outrasEntidadesAliquota", pr.OutrasEntidadesAliquota);
				}
			}

			protected override bool EhInclusao(PagtoTerceiro pagto)
			{
				// Id 0 marks a new payment; any other Id refers to a stored one.
				return pagto.Id == 0;
			}

			protected override void SetId(PagtoTerceiro pagto, long id)
			{
				// The long id from the cache is narrowed to the payment's uint Id.
				pagto.Id = (uint)id;
			}
		}

		private static PagtoTerceiroDataService instance;

		public static PagtoTerceiroDataService Instance
		{
			get { return instance ?? (instance = new PagtoTerceiroDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private PagtoTerceiroDataService()
		{
			// Root element "pagamentosTerceiros", one "pagamento" element per payment, keyed by
			// "id".
			cache = new XmlObjectCacheAllControl(new PagtoTerceiroCacheAssistant(), "pagamentosTerceiros", "pagamento", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "pagamentosTerceiros.xml");
		}

		/// <summary>Copies of the stored payments, that may be edited.</summary>
		public PagtoTerceiro[] Busca(AbreEmpresaResult empresa)
		{
			// Each cached payment is passed through Clone, so callers receive the clones and not
			// the instances the cache keeps.
			return ((PagtoTerceiro[])cache[LocalArquivo(empresa)].GetAll(typeof(PagtoTerceiro))).Select(p => p.Clone()).ToArray();
		}

		public void Grava(AbreEmpresaResult empresa, PagtoTerceiro pagto)
		{
			// The key given to Save is pagto.Id as it stands at the call, which is 0 for a payment
			// that EhInclusao reports as new.
			cache[LocalArquivo(empresa)].Save(pagto.Id, pagto);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			// Returns whatever Delete reports for this id in the company's file.
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
