using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The call-ups of the company's intermittent employees, in convocacoes.xml
	/// (&lt;convocacao id idFuncionario inicio fim&gt;).
	/// </summary>
	public class ConvocacaoBiz : BaseBiz, IDisposable
	{
		public ConvocacaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Convocacao[] Busca()
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "convocacoes.xml";
			if (!File.Exists(arquivo))
				return new Convocacao[0];
			return XDocument.Load(arquivo).Root.Elements("convocacao").Select(c => new Convocacao
			{
				Id = (uint)c.Attribute("id"),
				IdFuncionario = (uint?)c.Attribute("idFuncionario") ?? 0,
				Inicio = DateTime.Parse((string)c.Attribute("inicio"), System.Globalization.CultureInfo.InvariantCulture),
				Fim = DateTime.Parse((string)c.Attribute("fim"), System.Globalization.CultureInfo.InvariantCulture)
			}).ToArray();
		}

		/// <summary>The call-ups that touch the competência.</summary>
		public Convocacao[] Busca(Competencia competencia)
		{
			return Busca().Where(c => c.Inicio <= competencia.DataFinal && c.Fim >= competencia.DataInicial).ToArray();
		}

		/// <summary>"id - período" of each call-up of the ids, one per line.</summary>
		public string GetIdentificacaoConvocacoes(IEnumerable<uint> ids)
		{
			Convocacao[] todas = Busca();
			return string.Join(Environment.NewLine, ids.Select(id => todas.FirstOrDefault(c => c.Id == id)).Where(c => c != null).Select(c => c.Id + " - " + c));
		}

		public void Dispose()
		{
		}
	}
}
