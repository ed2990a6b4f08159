using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The transfers of employees between the companies without burden (transferenciasSemOnus.xml,
	/// &lt;transferencia idFuncionario competencia anulada&gt;).
	/// </summary>
	public class TransferenciaSemOnusBiz : BaseBiz, IDisposable
	{
		public TransferenciaSemOnusBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The employees whose transfer in the calculation's competência is annulled.</summary>
		public uint[] BuscaFuncionariosAnularTransferenciaCalculo(Calculo calculo)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "transferenciasSemOnus.xml";
			if (!File.Exists(arquivo))
				return new uint[0];
			return XDocument.Load(arquivo).Root.Elements("transferencia")
				.Where(t => (string)t.Attribute("competencia") == calculo.Competencia.ToString() && ((bool?)t.Attribute("anulada") ?? false))
				.Select(t => (uint)t.Attribute("idFuncionario")).ToArray();
		}

		public void Dispose()
		{
		}
	}
}
