/*
 * Keeps each company's exam register in exames.xml, with reading, listing, saving and deleting by
 * id. The assistant fills the fields exams share with certificates through
 * AtestadoDataService.LeCampos and GravaCampos, then handles the exam-only attributes itself.
 * Every public method resolves the company's file and goes through one static cache shared by all
 * instances of the service.
 */
using System;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The company's register of exams in exames.xml: one &lt;exame id codigo descricao tipoAtestado
	/// validade finalidade obrigatorio idadeObrigatorio&gt; each, holding a &lt;cargo id/&gt; per cargo
	/// it is for, as a certificate (atestados.xml) does.
	/// </summary>
	public class ExameDataService : RadarBaseDataService
	{
		private class ExameCacheAssistant : CacheAssistant<Exame>
		{
			protected override Exame Le(XmlNode node)
			{
				Exame exame = new Exame();
				AtestadoDataService.LeCampos(node, exame);
				exame.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				exame.Finalidade = XmlDeserializer.GetSafeAttribute(node, "finalidade", "");
				exame.Obrigatorio = XmlDeserializer.GetSafeBoolAttribute(node, "obrigatorio", false);
				exame.IdadeObrigatorio = XmlDeserializer.GetSafeUshortAttribute(node, "idadeObrigatorio");
				return exame;
			}

			protected override void Grava(XmlNode node, Exame exame)
			{
				AtestadoDataService.GravaCampos(node, exame);
				// A null description or finalidade is written as an empty attribute.
				XmlSerializer.UpdateAttribute(node, "descricao", exame.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "finalidade", exame.Finalidade ?? "");
				XmlSerializer.UpdateAttribute(node, "obrigatorio", exame.Obrigatorio);
				XmlSerializer.UpdateAttribute(node, "idadeObrigatorio", exame.IdadeObrigatorio);
			}

			protected override bool EhInclusao(Exame exame)
			{
				return exame.Id == 0;
			}

			protected override void SetId(Exame exame, long id)
			{
				// Exam ids are ushort, so the long id from the cache goes through IdUshort instead
				// of a plain cast.
				exame.Id = IdUshort(id, "exames");
			}
		}

		private static readonly XmlObjectCacheAllControl cache = new XmlObjectCacheAllControl(new ExameCacheAssistant(), "exames", "exame", "id");

		private static string Arquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "exames.xml");
		}

		public Exame Le(AbreEmpresaResult empresa, ushort id)
		{
			// The as cast yields null when the cache returns nothing or an object of another type.
			return cache[Arquivo(empresa)].Get(id) as Exame;
		}

		public Exame[] Busca(AbreEmpresaResult empresa)
		{
			return (Exame[])cache[Arquivo(empresa)].GetAll(typeof(Exame));
		}

		/// <summary>A new exam (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, Exame exame)
		{
			// Save is given the current Id; with Id 0, EhInclusao marks the exam as new.
			cache[Arquivo(empresa)].Save(exame.Id, exame);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[Arquivo(empresa)].Delete(id);
		}
	}
}
