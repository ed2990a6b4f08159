/*
 * Reads and writes a company's vale-transporte calculations as XML records through a shared object
 * cache. The nested assistant converts between one calculo element and a CalculoValeTransporte,
 * including its list of employee ids. It also tells the cache when a record is new and how to
 * store the id it assigns. The public methods resolve the company's file path and pass each call
 * to the cache entry for that path, so each company has its own file while one service instance
 * serves them all.
 */
using System;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Cálculos de vale-transporte da empresa em calculosValeTransporte.xml: &lt;calculo id mesAno
	/// inicioEntrega terminoEntrega dataEntrega observacoes&gt; por cálculo, os empregados calculados em
	/// &lt;funcionario id&gt;.
	/// </summary>
	public class CalculoValeTransporteDataService : RadarBaseDataService
	{
		/// <summary>
		/// Supplies the per-record conversion the cache needs, plus the two hooks that drive id
		/// assignment on save.
		/// </summary>
		private class CalculoValeTransporteCacheAssistant : CacheAssistant<CalculoValeTransporte>
		{
			protected override CalculoValeTransporte Le(XmlNode node)
			{
				CalculoValeTransporte calculo = new CalculoValeTransporte();
				calculo.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				// A missing mesAno falls back to the text "01/0001" before parsing; Grava writes
				// MesAno.ToString(), so Parse must accept whatever that produces.
				calculo.MesAno = MesAno.Parse(XmlDeserializer.GetSafeAttribute(node, "mesAno", "01/0001"));
				calculo.InicioEntrega = XmlDeserializer.GetSafeDateAttribute(node, "inicioEntrega");
				calculo.TerminoEntrega = XmlDeserializer.GetSafeDateAttribute(node, "terminoEntrega");
				calculo.DataEntrega = XmlDeserializer.GetSafeDateAttribute(node, "dataEntrega");
				calculo.Observacoes = XmlDeserializer.GetSafeAttribute(node, "observacoes", "");
				// Employee ids are taken from the funcionario children in document order; an
				// element without such children gives a calculation with no employees.
				foreach (XmlNode f in node.SelectNodes("funcionario"))
					calculo.AdicionaFuncionario(XmlDeserializer.GetSafeUintAttribute(f, "id"));
				return calculo;
			}

			protected override void Grava(XmlNode node, CalculoValeTransporte calculo)
			{
				XmlSerializer.UpdateAttribute(node, "id", calculo.Id);
				XmlSerializer.UpdateAttribute(node, "mesAno", calculo.MesAno.ToString());
				XmlSerializer.UpdateAttribute(node, "inicioEntrega", calculo.InicioEntrega);
				XmlSerializer.UpdateAttribute(node, "terminoEntrega", calculo.TerminoEntrega);
				XmlSerializer.UpdateAttribute(node, "dataEntrega", calculo.DataEntrega);
				XmlSerializer.UpdateAttribute(node, "observacoes", calculo.Observacoes ?? "");
				// The existing funcionario children are dropped first so the element mirrors the
				// object's current list; without this step each save would append the ids again.
				XmlSerializer.RemoveChildElements(node, "funcionario");
				foreach (uint id in calculo.GetFuncionarios())
					XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, "funcionario"), "id", id);
			}

			protected override bool EhInclusao(CalculoValeTransporte calculo)
			{
				// Id 0 is what marks a record as not yet stored.
				return calculo.Id == 0;
			}

			protected override void SetId(CalculoValeTransporte calculo, long id)
			{
				// The cache hands the id over as a long; it is cast down to the uint Id, the same
				// type Le reads.
				calculo.Id = (uint)id;
			}
		}

		private static CalculoValeTransporteDataService instance;

		public static CalculoValeTransporteDataService Instance
		{
			// Created on first access and reused after that.
			get { return instance ?? (instance = new CalculoValeTransporteDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private CalculoValeTransporteDataService()
		{
			// The root, record and key names given here must agree with the layout that Le and
			// Grava read and write.
			cache = new XmlObjectCacheAllControl(new CalculoValeTransporteCacheAssistant(), "calculosValeTransporte", "calculo", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "calculosValeTransporte.xml");
		}

		public CalculoValeTransporte[] Busca(AbreEmpresaResult empresa)
		{
			return (CalculoValeTransporte[])cache[LocalArquivo(empresa)].GetAll(typeof(CalculoValeTransporte));
		}

		public CalculoValeTransporte Le(AbreEmpresaResult empresa, uint id)
		{
			return (CalculoValeTransporte)cache[LocalArquivo(empresa)].Get(id);
		}

		/// <summary>A new calculation (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, CalculoValeTransporte calculo)
		{
			cache[LocalArquivo(empresa)].Save(calculo.Id, calculo);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
