/*
 * Stores the employees' pay sheets for all of a company's calculations in one XML file through a
 * path-keyed cache. The assistant maps each sheet together with its calculated pay items and its
 * accumulators. Besides plain list, save and delete, the service groups sheets by calculation and
 * loads each calculation from CalculoDataService, both to filter by competência and to stamp its
 * competência and kind of sheet on the sheets. The calculation-wide Exclui deletes the chosen
 * employees' sheets and can then remove those employees from the calculation and save it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The employees' pay sheets of the company's calculations in folhasFuncionario.xml: one
	/// &lt;folha id idCalculo idFuncionario idCentroCusto totalProventos totalDescontos&gt; each, with
	/// its pay items (&lt;evento idEvento referencia valor idCentroCusto alterado&gt;) and accumulators
	/// (&lt;totalizador tipo base referencia valor acumulado&gt;); dataPagamentoFerias when given.
	/// </summary>
	public class FolhaFuncionarioDataService : FolhaFuncionarioDataServiceBase
	{
		private class FolhaCacheAssistant : CacheAssistant<FolhaFuncionario>
		{
			protected override FolhaFuncionario Le(XmlNode node)
			{
				FolhaFuncionario folha = new FolhaFuncionario
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					IdCalculo = XmlDeserializer.GetSafeUintAttribute(node, "idCalculo"),
					IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario"),
					IdCentroCusto = XmlDeserializer.GetSafeUshortAttribute(node, "idCentroCusto"),
					TotalProventos = XmlDeserializer.GetSafeDecimalAttribute(node, "totalProventos", 0),
					TotalDescontos = XmlDeserializer.GetSafeDecimalAttribute(node, "totalDescontos", 0),
					DataPagamentoFerias = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataPagamentoFerias")
				};
				// Items and accumulators are added in document order through
				// AdicionaEventoCalculado and AdicionaTotalizador. Grava writes them back from
				// GetEventosCalculados and GetTotalizadores.
				foreach (XmlNode filho in node.SelectNodes("evento"))
					folha.AdicionaEventoCalculado(new EventoCalculado
					{
						IdEvento = XmlDeserializer.GetSafeUshortAttribute(filho, "idEvento"),
						Referencia = XmlDeserializer.GetSafeDecimalAttribute(filho, "referencia", 0),
						ValorCalculado = XmlDeserializer.GetSafeDecimalAttribute(filho, "valor", 0),
						IdCentroCusto = XmlDeserializer.GetSafeUshortAttribute(filho, "idCentroCusto"),
						Alterado = XmlDeserializer.GetSafeBoolAttribute(filho, "alterado")
					});
				foreach (XmlNode filho in node.SelectNodes("totalizador"))
					folha.AdicionaTotalizador(new Totalizador(XmlDeserializer.GetSafeEnumAttribute(filho, "tipo", ELDETEC.Radar.Objetos.TipoAcumulador.Nenhum))
					{
						ValorBase = XmlDeserializer.GetSafeDecimalAttribute(filho, "base", 0),
						Referencia = XmlDeserializer.GetSafeDecimalAttribute(filho, "referencia", 0),
						ValorCalculado = XmlDeserializer.GetSafeDecimalAttribute(filho, "valor", 0),
						ValorAcumulado = XmlDeserializer.GetSafeDecimalAttribute(filho, "acumulado", 0)
					});
				return folha;
			}

			protected override void Grava(XmlNode node, FolhaFuncionario f)
			{
				XmlSerializer.UpdateAttribute(node, "id", f.Id);
				XmlSerializer.UpdateAttribute(node, "idCalculo", f.IdCalculo);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", f.IdFuncionario);
				XmlSerializer.UpdateAttribute(node, "idCentroCusto", f.IdCentroCusto);
				XmlSerializer.UpdateAttribute(node, "totalProventos", f.TotalProventos);
				XmlSerializer.UpdateAttribute(node, "totalDescontos", f.TotalDescontos);
				// The holiday payment date is written only when EhDataZerada reports that it is
				// set, so sheets without one carry no such attribute.
				if (!WK.DateTimeHelper.EhDataZerada(f.DataPagamentoFerias)) XmlSerializer.UpdateAttribute(node, "dataPagamentoFerias", f.DataPagamentoFerias);
				// Both child lists are cleared first, so the rewrite replaces the stored items and
				// accumulators instead of adding to them.
				XmlSerializer.RemoveChildElements(node, "evento");
				XmlSerializer.RemoveChildElements(node, "totalizador");
				foreach (EventoCalculado evento in f.GetEventosCalculados())
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "evento");
					XmlSerializer.UpdateAttribute(filho, "idEvento", evento.IdEvento);
					XmlSerializer.UpdateAttribute(filho, "referencia", evento.Referencia);
					XmlSerializer.UpdateAttribute(filho, "valor", evento.ValorCalculado);
					// A zero centre, a false alterado and, below, a zero acumulado are left out of
					// the element. The reader then falls back on its defaults, with 0 passed
					// explicitly for acumulado.
					if (evento.IdCentroCusto != 0) XmlSerializer.UpdateAttribute(filho, "idCentroCusto", evento.IdCentroCusto);
					if (evento.Alterado) XmlSerializer.UpdateAttribute(filho, "alterado", true);
				}
				foreach (Totalizador totalizador in f.GetTotalizadores())
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "totalizador");
					XmlSerializer.UpdateAttribute(filho, "tipo", totalizador.TipoAcumulador);
					XmlSerializer.UpdateAttribute(filho, "base", totalizador.ValorBase);
					XmlSerializer.UpdateAttribute(filho, "referencia", totalizador.Referencia);
					XmlSerializer.UpdateAttribute(filho, "valor", totalizador.ValorCalculado);
					if (totalizador.ValorAcumulado != 0) XmlSerializer.UpdateAttribute(filho, "acumulado", totalizador.ValorAcumulado);
				}
			}

			protected override bool EhInclusao(FolhaFuncionario f)
			{
				// Id 0 marks a sheet that has not been stored yet.
				return f.Id == 0;
			}

			protected override void SetId(FolhaFuncionario f, long id)
			{
				f.Id = (uint)id;
			}
		}

		private static FolhaFuncionarioDataService instance;

		public static FolhaFuncionarioDataService Instance
		{
			get { return instance ?? (instance = new FolhaFuncionarioDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		/// <summary>
		/// Protected, unlike the other services' constructors, so a derived class can run it and
		/// get a cache of its own.
		/// </summary>
		protected FolhaFuncionarioDataService()
		{
			cache = new XmlObjectCacheAllControl(new FolhaCacheAssistant(), "folhasFuncionario", "folha", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "folhasFuncionario.xml");
		}

		public FolhaFuncionario[] Busca(AbreEmpresaResult empresa)
		{
			return (FolhaFuncionario[])cache[LocalArquivo(empresa)].GetAll(typeof(FolhaFuncionario));
		}

		public void Grava(AbreEmpresaResult empresa, FolhaFuncionario folha)
		{
			cache[LocalArquivo(empresa)].Save(folha.Id, folha);
		}

		/// <summary>
		/// The sheets the filter takes (calculations, competência range of the calculation), one
		/// collection per calculation for the employees' sheets and one for those by cost centre,
		/// each with the calculation's competência and kind of sheet.
		/// </summary>
		public FolhaFuncionarioCollection[] Busca(AbreEmpresaResult empresa, FolhaFuncionarioFiltro filtro)
		{
			List<FolhaFuncionarioCollection> resultado = new List<FolhaFuncionarioCollection>();
			// Sheets pass filtro.Atende first and are then grouped by IdCalculo. The calculation
			// is loaded once per group, and the group is skipped when that calculation is missing
			// or its competência fails AtendeCompetencia.
			foreach (IGrouping<uint, FolhaFuncionario> grupo in Busca(empresa).Where(filtro.Atende).GroupBy(f => f.IdCalculo))
			{
				ELDETEC.Radar.Objetos.Calculo calculo = CalculoDataService.Instance.Le(empresa, grupo.Key);
				if (calculo == null || !filtro.AtendeCompetencia(calculo.Competencia))
					continue;
				// Each calculation's sheets are split on whether they carry a cost centre, and
				// ordering by the bool key puts false first. Example: calculation 7 with sheets of
				// centres 0, 0 and 5 yields two collections, the two centre-0 sheets and then the
				// centre-5 sheet. A calculation with only centre-0 sheets yields one collection.
				foreach (IGrouping<bool, FolhaFuncionario> parte in grupo.GroupBy(f => f.IdCentroCusto != 0).OrderBy(p => p.Key))
				{
					FolhaFuncionarioCollection folhas = new FolhaFuncionarioCollection(parte) { IdCalculo = grupo.Key, Competencia = calculo.Competencia, TipoFolha = calculo.TipoFolha };
					// The calculation's competência and kind of sheet are copied onto each sheet
					// as well, because the sheet element in the file holds neither.
					foreach (FolhaFuncionario folha in folhas)
					{
						folha.Competencia = calculo.Competencia;
						folha.TipoFolha = calculo.TipoFolha;
					}
					resultado.Add(folhas);
				}
			}
			return resultado.ToArray();
		}

		/// <summary>Saves the sheets of the calculation (one of composition of values), each in place of the one stored.</summary>
		public void Grava(AbreEmpresaResult empresa, ELDETEC.Radar.Objetos.Calculo calculo, ref FolhaFuncionarioCollection folhas, object transacao)
		{
			foreach (FolhaFuncionario folha in folhas)
			{
				// Every sheet is tied to the given calculation before it is saved, replacing any
				// IdCalculo it had.
				folha.IdCalculo = calculo.Id;
				Grava(empresa, folha);
			}
		}

		public void Exclui(AbreEmpresaResult empresa, uint id)
		{
			// Deletes one sheet by Id and ignores Delete's result.
			cache[LocalArquivo(empresa)].Delete(id);
		}

		/// <summary>
		/// Deletes the pay sheets of the employees in the calculation; with atualizaCalculo they are
		/// also taken off the calculation, which is saved.
		/// </summary>
		public void Exclui(AbreEmpresaResult empresa, ELDETEC.Radar.Objetos.Calculo calculo, uint[] idsFuncionario, bool atualizaCalculo)
		{
			// A sheet is deleted only when both the calculation Id and the employee match. An
			// empty idsFuncionario matches nothing, so nothing is deleted.
			foreach (FolhaFuncionario folha in Busca(empresa).Where(f => f.IdCalculo == calculo.Id && idsFuncionario.Contains(f.IdFuncionario)))
				Exclui(empresa, folha.Id);
			// Without atualizaCalculo, the calculation keeps listing the employees whose sheets
			// were just removed.
			if (!atualizaCalculo)
				return;
			foreach (uint id in idsFuncionario)
				calculo.RemoveFuncionario(id);
			// The calculation is saved once, through GravaSimplificado, after every listed
			// employee has been removed from it.
			CalculoDataService.Instance.GravaSimplificado(empresa, ref calculo);
		}
	}
}
