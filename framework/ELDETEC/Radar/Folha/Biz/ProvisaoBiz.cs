using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The provisions (vacation, 13th salary) of the employees by competência, in provisoes.xml
	/// (&lt;provisao competencia idFuncionario idValorContabil valor&gt;: the value contábil that the
	/// provision goes to in a posting).
	/// </summary>
	public class ProvisaoBiz : BaseBiz, IDisposable
	{
		public ProvisaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Removes the provisions of the employees in the competência.</summary>
		public void Exclui(Competencia competencia, uint[] funcionarios)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "provisoes.xml";
			if (!File.Exists(arquivo))
				return;
			XDocument doc = XDocument.Load(arquivo);
			doc.Root.Elements("provisao").Where(p => (string)p.Attribute("competencia") == competencia.ToString()
				&& funcionarios.Contains((uint?)p.Attribute("idFuncionario") ?? 0)).Remove();
			doc.Save(arquivo);
		}

		/// <summary>The provisions of the employees in the competência: employee, value contábil and value.</summary>
		public Tuple<uint, ushort, decimal>[] BuscaValores(Competencia competencia, uint[] funcionarios)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "provisoes.xml";
			if (!File.Exists(arquivo))
				return new Tuple<uint, ushort, decimal>[0];
			return XDocument.Load(arquivo).Root.Elements("provisao")
				.Where(p => (string)p.Attribute("competencia") == competencia.ToString() && funcionarios.Contains((uint?)p.Attribute("idFuncionario") ?? 0))
				.Select(p => Tuple.Create((uint)p.Attribute("idFuncionario"), (ushort)((int?)p.Attribute("idValorContabil") ?? 0),
					decimal.Parse((string)p.Attribute("valor") ?? "0", System.Globalization.CultureInfo.InvariantCulture))).ToArray();
		}

		public void Dispose()
		{
		}
	}
}
