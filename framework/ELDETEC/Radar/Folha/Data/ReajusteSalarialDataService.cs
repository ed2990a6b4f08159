/*
 * Persists a company's salary adjustments through a per-file object cache. The nested assistant
 * maps each <reajusteSalarial> node to a ReajusteSalarial, with its settings in attributes and the
 * history complements and affected employees as child elements. It writes the object back,
 * rebuilding both child lists on each save. The service offers a filtered search and a single read
 * by id besides save and delete, with Id 0 marking a new adjustment.
 */
using System.Linq;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// Os reajustes salariais da empresa em reajustesSalariais.xml: &lt;reajustesSalariais&gt; com um
	/// &lt;reajusteSalarial id mesAno alteracao tipoSalario tipoReajuste valor original arredondamento piso
	/// dataBase historico motivo coletivo sindical&gt; por reajuste, com um &lt;complemento&gt; por texto do
	/// histórico e um &lt;funcionario id/&gt; por empregado.
	/// </summary>
	public class ReajusteSalarialDataService : RadarBaseDataService
	{
		private class ReajusteSalarialCacheAssistant : CacheAssistant<ReajusteSalarial>
		{
			protected override ReajusteSalarial Le(XmlNode node)
			{
				// With no mesAno attribute, the month-year is parsed from "01/0001". Missing
				// tipoSalario and tipoReajuste fall back to Mensalista and Percentual. Complements
				// are taken from each <complemento>'s inner text, in document order.
				ReajusteSalarial reajuste = new ReajusteSalarial
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					MesAno = MesAno.Parse(XmlDeserializer.GetSafeAttribute(node, "mesAno", "01/0001")),
					Alteracao = XmlDeserializer.GetSafeDateTimeAttribute(node, "alteracao"),
					TipoSalario = XmlDeserializer.GetSafeEnumAttribute(node, "tipoSalario", TipoSalario.Mensalista),
					TipoReajuste = XmlDeserializer.GetSafeEnumAttribute(node, "tipoReajuste", TipoValor.Percentual),
					ValorReajuste = XmlDeserializer.GetSafeDecimalAttribute(node, "valor", 0),
					ReajusteOriginal = XmlDeserializer.GetSafeDecimalAttribute(node, "original", 0),
					AplicarArredondamento = XmlDeserializer.GetSafeBoolAttribute(node, "arredondamento"),
					ManterPisoSalarial = XmlDeserializer.GetSafeBoolAttribute(node, "piso"),
					DataBaseReajuste = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataBase"),
					IdHistorico = XmlDeserializer.GetSafeUshortAttribute(node, "historico"),
					MotivoReajuste = XmlDeserializer.GetSafeEnumAttribute(node, "motivo", TipoMotivoReajuste.Nenhum),
					EhReajusteColetivo = XmlDeserializer.GetSafeBoolAttribute(node, "coletivo"),
					EhReajusteSindical = XmlDeserializer.GetSafeBoolAttribute(node, "sindical"),
					ComplementoHistorico = new ComplementoHistorico(node.SelectNodes("complemento").Cast<XmlNode>().Select(c => c.InnerText))
				};
				// Each <funcionario> child contributes its id through AdicionaFuncionario.
				foreach (XmlNode f in node.SelectNodes("funcionario"))
					reajuste.AdicionaFuncionario(XmlDeserializer.GetSafeUintAttribute(f, "id"));
				return reajuste;
			}

			protected override void Grava(XmlNode node, ReajusteSalarial reajuste)
			{
				XmlSerializer.UpdateAttribute(node, "id", reajuste.Id);
				// MesAno is written through its ToString, the text that MesAno.Parse reads back in
				// Le.
				XmlSerializer.UpdateAttribute(node, "mesAno", reajuste.MesAno.ToString());
				XmlSerializer.UpdateAttribute(node, "alteracao", reajuste.Alteracao);
				XmlSerializer.UpdateAttribute(node, "tipoSalario", reajuste.TipoSalario);
				XmlSerializer.UpdateAttribute(node, "tipoReajuste", reajuste.TipoReajuste);
				XmlSerializer.UpdateAttribute(node, "valor", reajuste.ValorReajuste);
				XmlSerializer.UpdateAttribute(node, "original", reajuste.ReajusteOriginal);
				XmlSerializer.UpdateAttribute(node, "arredondamento", reajuste.AplicarArredondamento);
				XmlSerializer.UpdateAttribute(node, "piso", reajuste.ManterPisoSalarial);
				// dataBase is written only when set; for DateTime.MinValue no update is made.
				if (reajuste.DataBaseReajuste != System.DateTime.MinValue) XmlSerializer.UpdateAttribute(node, "dataBase", reajuste.DataBaseReajuste);
				XmlSerializer.UpdateAttribute(node, "historico", reajuste.IdHistorico);
				XmlSerializer.UpdateAttribute(node, "motivo", reajuste.MotivoReajuste);
				XmlSerializer.UpdateAttribute(node, "coletivo", reajuste.EhReajusteColetivo);
				// sindical is written only when true.
				if (reajuste.EhReajusteSindical) XmlSerializer.UpdateAttribute(node, "sindical", true);
				XmlSerializer.RemoveChildElements(node, "complemento");
				foreach (string complemento in reajuste.ComplementoHistorico.Itens)
					XmlSerializer.CreateChildElement(node, "complemento").InnerText = complemento ?? "";
				// Employee children are removed and recreated like the complements, so after each
				// save the file's list matches GetFuncionarios().
				XmlSerializer.RemoveChildElements(node, "funcionario");
				foreach (uint id in reajuste.GetFuncionarios())
					XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, "funcionario"), "id", id);
			}

			protected override bool EhInclusao(ReajusteSalarial reajuste)
			{
				return reajuste.Id == 0;
			}

			protected override void SetId(ReajusteSalarial reajuste, long id)
			{
				reajuste.Id = (uint)id;
			}
		}

		private static ReajusteSalarialDataService instance;

		public static ReajusteSalarialDataService Instance
		{
			get { return instance ?? (instance = new ReajusteSalarialDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ReajusteSalarialDataService()
		{
			cache = new XmlObjectCacheAllControl(new ReajusteSalarialCacheAssistant(), "reajustesSalariais", "reajusteSalarial", "id");
		}

		private static string Arquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "reajustesSalariais.xml");
		}

		public ReajusteSalarial[] Busca(AbreEmpresaResult empresa, ReajusteSalarialFiltro filtro)
		{
			ReajusteSalarial[] todos = (ReajusteSalarial[])cache[Arquivo(empresa)].GetAll(typeof(ReajusteSalarial));
			// A null filter returns every adjustment; otherwise Atende decides for each adjustment
			// in turn.
			return filtro == null ? todos : todos.Where(filtro.Atende).ToArray();
		}

		public ReajusteSalarial Le(AbreEmpresaResult empresa, uint id)
		{
			// The as-cast gives null when the cache yields nothing of type ReajusteSalarial for
			// this id.
			return cache[Arquivo(empresa)].Get(id) as ReajusteSalarial;
		}

		/// <summary>Grava o reajuste; um novo (Id 0) recebe o próximo número.</summary>
		public void Grava(AbreEmpresaResult empresa, ReajusteSalarial reajuste)
		{
			cache[Arquivo(empresa)].Save(reajuste.Id, reajuste);
		}

		public void Exclui(AbreEmpresaResult empresa, uint id)
		{
			// Unlike the other services' deletes, this one discards the cache's result.
			cache[Arquivo(empresa)].Delete(id);
		}
	}
}
