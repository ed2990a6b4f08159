/*
 * Persists each employee's yearly health-plan entries through a per-file object cache. The nested
 * assistant turns a <lancamentoPlanoSaude> node into a three-level object: the entry, one set of
 * values per operator, and per month the dependants' amounts. It writes the same tree back,
 * rebuilding the operator children on each save. Id 0 marks a new entry, and Busca, Grava and
 * Exclui all address the same company file.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos.DIRF;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The employees' health plan entries in lancamentosPlanoSaude.xml: &lt;lancamentoPlanoSaude id ano
	/// idFuncionario&gt;, per operator a &lt;terceiro id tipoLancamento&gt; with, per month (AnoBase: the
	/// year), &lt;mes mes&gt; and its &lt;dependente id valor&gt;. The employee's totals come from the
	/// payroll and are not kept.
	/// </summary>
	public class LancamentoPlanoSaudeDataService : RadarBaseDataService
	{
		private class LancamentoCacheAssistant : CacheAssistant<LancamentoPlanoSaude>
		{
			protected override LancamentoPlanoSaude Le(XmlNode node)
			{
				LancamentoPlanoSaude lancamento = new LancamentoPlanoSaude();
				lancamento.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				lancamento.Ano = XmlDeserializer.GetSafeUshortAttribute(node, "ano");
				lancamento.IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario");
				foreach (XmlNode t in node.SelectNodes("terceiro"))
				{
					ValoresTerceiroPlanoSaude valores = new ValoresTerceiroPlanoSaude();
					valores.IdTerceiro = XmlDeserializer.GetSafeUintAttribute(t, "id");
					valores.TipoLancamento = XmlDeserializer.GetSafeEnumAttribute(t, "tipoLancamento", TipoLancamentoPlanoSaude.Indefinido);
					foreach (XmlNode m in t.SelectNodes("mes"))
					{
						// A missing month attribute falls back to AnoBase, so those amounts are
						// filed under the year rather than a month. The values start empty and are
						// filled from the <dependente> children.
						ValoresDependentePlanoSaude doMes = new ValoresDependentePlanoSaude(XmlDeserializer.GetSafeEnumAttribute(m, "mes", MesDIRF.AnoBase), 0);
						foreach (XmlNode d in m.SelectNodes("dependente"))
							doMes.Valores.Add(new ValorDependentePlanoSaude(XmlDeserializer.GetSafeUintAttribute(d, "id"), XmlDeserializer.GetSafeDecimalAttribute(d, "valor", 0)));
						// Each month's set is placed in ValoresDependentes under its own Mes key.
						valores.ValoresDependentes[doMes.Mes] = doMes;
					}
					lancamento.ValoresTerceiro.Add(valores);
				}
				return lancamento;
			}

			protected override void Grava(XmlNode node, LancamentoPlanoSaude lancamento)
			{
				XmlSerializer.UpdateAttribute(node, "id", lancamento.Id);
				XmlSerializer.UpdateAttribute(node, "ano", lancamento.Ano);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", lancamento.IdFuncionario);
				// All operator children are dropped and recreated, so an operator removed from the
				// object also leaves the file.
				XmlSerializer.RemoveChildElements(node, "terceiro");
				foreach (ValoresTerceiroPlanoSaude valores in lancamento.ValoresTerceiro)
				{
					XmlNode t = XmlSerializer.CreateChildElement(node, "terceiro");
					XmlSerializer.UpdateAttribute(t, "id", valores.IdTerceiro);
					XmlSerializer.UpdateAttribute(t, "tipoLancamento", valores.TipoLancamento);
					foreach (ValoresDependentePlanoSaude doMes in valores.ValoresDependentes.Values)
					{
						// Months with no dependant amounts are not written; when the entry is read
						// back, such a month is simply absent from ValoresDependentes.
						if (doMes.Valores.Count == 0)
							continue;
						XmlNode m = XmlSerializer.CreateChildElement(t, "mes");
						XmlSerializer.UpdateAttribute(m, "mes", doMes.Mes);
						foreach (ValorDependentePlanoSaude valor in doMes.Valores)
						{
							XmlNode d = XmlSerializer.CreateChildElement(m, "dependente");
							XmlSerializer.UpdateAttribute(d, "id", valor.Id);
							XmlSerializer.UpdateAttribute(d, "valor", valor.Valor);
						}
					}
				}
			}

			protected override bool EhInclusao(LancamentoPlanoSaude lancamento)
			{
				return lancamento.Id == 0;
			}

			protected override void SetId(LancamentoPlanoSaude lancamento, long id)
			{
				// The id handed in by the cache is narrowed from long to uint.
				lancamento.Id = (uint)id;
			}
		}

		private static LancamentoPlanoSaudeDataService instance;

		public static LancamentoPlanoSaudeDataService Instance
		{
			get { return instance ?? (instance = new LancamentoPlanoSaudeDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private LancamentoPlanoSaudeDataService()
		{
			cache = new XmlObjectCacheAllControl(new LancamentoCacheAssistant(), "lancamentosPlanoSaude", "lancamentoPlanoSaude", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "lancamentosPlanoSaude.xml");
		}

		public LancamentoPlanoSaude[] Busca(AbreEmpresaResult empresa)
		{
			// No ordering is applied; entries come in the order GetAll returns them.
			return (LancamentoPlanoSaude[])cache[LocalArquivo(empresa)].GetAll(typeof(LancamentoPlanoSaude));
		}

		/// <summary>A new entry (Id 0) takes the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, LancamentoPlanoSaude lancamento)
		{
			cache[LocalArquivo(empresa)].Save(lancamento.Id, lancamento);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			// Returns whatever the cache's Delete reports for this id.
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
