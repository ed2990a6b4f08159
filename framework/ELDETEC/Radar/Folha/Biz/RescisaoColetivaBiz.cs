/*
 * Stores collective terminations as elements of one XML file in the company's data directory, each
 * element listing the ids of its employees' terminations. Every read and write reloads the whole
 * file through Documento, and each write saves it back at once, so nothing is cached between
 * calls. The two Converte overloads map between RescisaoColetiva and its element and must stay in
 * step.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The collective terminations (FPResc, rescisoesColetivas.xml: &lt;rescisaoColetiva id motivo
	/// motivoInterno data dataAvisoPrevio tipo&gt; with a &lt;rescisao id&gt; for each employee's
	/// termination of rescisoes.xml that it computed through RescisaoBiz).
	/// </summary>
	public class RescisaoColetivaBiz : BaseBiz, IDisposable
	{
		public RescisaoColetivaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		private string Arquivo
		{
			get { return RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "rescisoesColetivas.xml"; }
		}

		private XDocument Documento()
		{
			// A missing file yields an empty root in memory only; it is created by the first Grava
			// or Exclui.
			return File.Exists(Arquivo) ? XDocument.Load(Arquivo) : new XDocument(new XElement("rescisoesColetivas"));
		}

		public RescisaoColetiva Le(uint id)
		{
			// Scans every stored termination and gives the default value when no id matches.
			return Busca().FirstOrDefault(r => r.Id == id);
		}

		/// <summary>The collective terminations dismissing in the dates.</summary>
		public RescisaoColetiva[] Busca(DateTime dataInicial, DateTime dataFinal)
		{
			// Compares dates only, inclusive at both ends, so times of day never exclude a record.
			return Busca().Where(r => r.DataDemissao.Date >= dataInicial.Date && r.DataDemissao.Date <= dataFinal.Date).ToArray();
		}

		public RescisaoColetiva[] Busca()
		{
			return Documento().Root.Elements("rescisaoColetiva").Select(Converte).ToArray();
		}

		/// <summary>Keeps the collective termination (a new one takes the next id).</summary>
		public void Grava(ref RescisaoColetiva rescisao)
		{
			XDocument doc = Documento();
			if (rescisao.Id == 0)
				rescisao.Id = doc.Root.Elements("rescisaoColetiva").Select(r => (uint?)r.Attribute("id") ?? 0).DefaultIfEmpty(0u).Max() + 1;
			uint id = rescisao.Id;
			XElement existente = doc.Root.Elements("rescisaoColetiva").FirstOrDefault(r => (uint?)r.Attribute("id") == id);
			// Replacing in place keeps the element's position in the file.
			if (existente != null)
				existente.ReplaceWith(Converte(rescisao));
			else
				doc.Root.Add(Converte(rescisao));
			doc.Save(Arquivo);
		}

		/// <summary>Removes the collective termination (its employees' terminations are undone by RescisaoBiz.Exclui).</summary>
		public void Exclui(RescisaoColetiva rescisao)
		{
			XDocument doc = Documento();
			// Removes every element with that id and saves even when none matched.
			doc.Root.Elements("rescisaoColetiva").Where(r => (uint?)r.Attribute("id") == rescisao.Id).Remove();
			doc.Save(Arquivo);
		}

		private static XElement Converte(RescisaoColetiva r)
		{
			return new XElement("rescisaoColetiva",
				new XAttribute("id", r.Id), new XAttribute("motivo", r.CodigoMotivo), new XAttribute("motivoInterno", r.MotivoInterno),
				new XAttribute("data", r.DataDemissao),
				r.InicioAvisoPrevio == DateTime.MinValue ? null : new XAttribute("dataAvisoPrevio", r.InicioAvisoPrevio),
				new XAttribute("tipo", r.TipoRescisao),
				r.GetRescisoes().Select(id => new XElement("rescisao", new XAttribute("id", id))));
		}

		private static RescisaoColetiva Converte(XElement e)
		{
			RescisaoColetiva r = new RescisaoColetiva
			{
				Id = (uint?)e.Attribute("id") ?? 0,
				CodigoMotivo = (ushort)((uint?)e.Attribute("motivo") ?? 0),
				MotivoInterno = e.Attribute("motivoInterno") == null ? MotivoInternoRescisao.Nenhum : (MotivoInternoRescisao)Enum.Parse(typeof(MotivoInternoRescisao), (string)e.Attribute("motivoInterno")),
				DataDemissao = (DateTime?)e.Attribute("data") ?? DateTime.MinValue,
				InicioAvisoPrevio = (DateTime?)e.Attribute("dataAvisoPrevio") ?? DateTime.MinValue,
				TipoRescisao = e.Attribute("tipo") == null ? TipoRescisao.Normal : (TipoRescisao)Enum.Parse(typeof(TipoRescisao), (string)e.Attribute("tipo"))
			};
			// A rescisao element without an id makes this cast throw.
			r.SetRescisoes(e.Elements("rescisao").Select(x => (uint)x.Attribute("id")));
			return r;
		}
	}
}
