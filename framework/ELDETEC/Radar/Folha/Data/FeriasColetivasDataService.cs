/*
 * Stores each company's collective vacations in feriasColetivas.xml, one element per vacation with
 * a funcionario child for each employee included. The nested assistant converts between nodes and
 * FeriasColetivas objects, writing dates only when they are set and rebuilding the employee list
 * on every write. The public methods build the file path from the company and use the per-file
 * cache to list, read, save or delete by id; the service is created on first access to Instance.
 */
using System;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The collective vacations in feriasColetivas.xml: one &lt;feriasColetivas id codigo idFilial
	/// programacao idCalculo dataInicio dataTermino diasGozo inicioAbono terminoAbono diasAbono
	/// dataRetorno dataPagamento adiantar13 simulado mp927 liberarRadarWeb&gt; each, with a
	/// &lt;funcionario id/&gt; per employee on them.
	/// </summary>
	public class FeriasColetivasDataService : RadarBaseDataService
	{
		private class FeriasColetivasCacheAssistant : CacheAssistant<FeriasColetivas>
		{
			protected override FeriasColetivas Le(XmlNode node)
			{
				FeriasColetivas ferias = new FeriasColetivas
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo"),
					IdFilial = XmlDeserializer.GetSafeUshortAttribute(node, "idFilial"),
					Programacao = XmlDeserializer.GetSafeBoolAttribute(node, "programacao", false),
					IdCalculo = XmlDeserializer.GetSafeUintAttribute(node, "idCalculo"),
					DataInicio = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataInicio"),
					DataTermino = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataTermino"),
					DiasGozo = XmlDeserializer.GetSafeDecimalAttribute(node, "diasGozo", 0),
					DataInicioAbonoPecuniario = XmlDeserializer.GetSafeDateTimeAttribute(node, "inicioAbono"),
					DataTerminoAbonoPecuniario = XmlDeserializer.GetSafeDateTimeAttribute(node, "terminoAbono"),
					DiasAbonoPecuniario = XmlDeserializer.GetSafeDecimalAttribute(node, "diasAbono", 0),
					DataRetorno = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataRetorno"),
					DataPagamento = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataPagamento"),
					Adiantar13Salario = XmlDeserializer.GetSafeBoolAttribute(node, "adiantar13", false),
					Simulado = XmlDeserializer.GetSafeBoolAttribute(node, "simulado", false),
					CalculoMP927Ferias = XmlDeserializer.GetSafeBoolAttribute(node, "mp927", false),
					LiberarRadarWeb = XmlDeserializer.GetSafeBoolAttribute(node, "liberarRadarWeb", false)
				};
				// Each funcionario child adds its id through AdicionaFuncionario, in document
				// order.
				foreach (XmlNode funcionario in node.SelectNodes("funcionario"))
					ferias.AdicionaFuncionario(XmlDeserializer.GetSafeUintAttribute(funcionario, "id"));
				return ferias;
			}

			protected override void Grava(XmlNode node, FeriasColetivas ferias)
			{
				XmlSerializer.UpdateAttribute(node, "id", ferias.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", ferias.Codigo);
				XmlSerializer.UpdateAttribute(node, "idFilial", ferias.IdFilial);
				XmlSerializer.UpdateAttribute(node, "programacao", ferias.Programacao);
				XmlSerializer.UpdateAttribute(node, "idCalculo", ferias.IdCalculo);
				// nomes and datas are parallel: position i of one names the attribute for position
				// i of the other, so i = 2 writes DataInicioAbonoPecuniario as inicioAbono, and
				// both arrays must change together.
				string[] nomes = { "dataInicio", "dataTermino", "inicioAbono", "terminoAbono", "dataRetorno", "dataPagamento" };
				DateTime[] datas = { ferias.DataInicio, ferias.DataTermino, ferias.DataInicioAbonoPecuniario, ferias.DataTerminoAbonoPecuniario, ferias.DataRetorno, ferias.DataPagamento };
				// A date still at DateTime.MinValue counts as unset and gets no attribute written.
				for (int i = 0; i < datas.Length; i++)
					if (datas[i] != DateTime.MinValue)
						XmlSerializer.UpdateAttribute(node, nomes[i], datas[i]);
				XmlSerializer.UpdateAttribute(node, "diasGozo", ferias.DiasGozo);
				XmlSerializer.UpdateAttribute(node, "diasAbono", ferias.DiasAbonoPecuniario);
				XmlSerializer.UpdateAttribute(node, "adiantar13", ferias.Adiantar13Salario);
				XmlSerializer.UpdateAttribute(node, "simulado", ferias.Simulado);
				XmlSerializer.UpdateAttribute(node, "mp927", ferias.CalculoMP927Ferias);
				XmlSerializer.UpdateAttribute(node, "liberarRadarWeb", ferias.LiberarRadarWeb);
				// Removing the funcionario children first makes the node's list exactly the
				// employees from GetFuncionarios; otherwise each save would append them again.
				XmlSerializer.RemoveChildElements(node, "funcionario");
				foreach (uint idFuncionario in ferias.GetFuncionarios())
					XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, "funcionario"), "id", idFuncionario);
			}

			/// <summary>
			/// Id 0 marks a new collective vacation; SetId narrows the long id to the uint Id.
			/// </summary>
			protected override bool EhInclusao(FeriasColetivas ferias)
			{
				return ferias.Id == 0;
			}

			protected override void SetId(FeriasColetivas ferias, long id)
			{
				ferias.Id = (uint)id;
			}
		}

		private static FeriasColetivasDataService instance;

		public static FeriasColetivasDataService Instance
		{
			get { return instance ?? (instance = new FeriasColetivasDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private FeriasColetivasDataService()
		{
			// Root and record elements share the name feriasColetivas, with id as the key
			// attribute.
			cache = new XmlObjectCacheAllControl(new FeriasColetivasCacheAssistant(), "feriasColetivas", "feriasColetivas", "id");
		}

		public FeriasColetivas[] Busca(AbreEmpresaResult empresa)
		{
			// Every method rebuilds the same file name, so a company's cache entry is the same
			// path throughout.
			return (FeriasColetivas[])cache[ArquivoEmpresa(empresa, "feriasColetivas.xml")].GetAll(typeof(FeriasColetivas));
		}

		/// <summary>The collective vacation of the id, or null.</summary>
		public FeriasColetivas Le(AbreEmpresaResult empresa, uint id)
		{
			// The cast passes a null result through as null; an object of another type would
			// throw.
			return (FeriasColetivas)cache[ArquivoEmpresa(empresa, "feriasColetivas.xml")].Get(id);
		}

		/// <summary>Includes (Id 0: the next id) or replaces the collective vacation.</summary>
		public void Grava(AbreEmpresaResult empresa, FeriasColetivas ferias)
		{
			// Save gets the current Id; with Id 0, EhInclusao treats the vacation as new and SetId
			// stores the id it is given.
			cache[ArquivoEmpresa(empresa, "feriasColetivas.xml")].Save(ferias.Id, ferias);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[ArquivoEmpresa(empresa, "feriasColetivas.xml")].Delete(id);
		}
	}
}
