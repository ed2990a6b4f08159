using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The kinds of job stability of the company (estabilidades.xml) and the stabilities of its employees.</summary>
	public class EstabilidadeFolhaBiz : BaseBiz
	{
		public EstabilidadeFolhaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The kind of stability of the code, or null.</summary>
		public TipoEstabilidadeFolha Le(ushort codigo)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "estabilidades.xml";
			if (!File.Exists(arquivo))
				return null;
			return XDocument.Load(arquivo).Root.Elements("estabilidade").Where(e => (ushort)(uint)e.Attribute("codigo") == codigo)
				.Select(e => new TipoEstabilidadeFolha { Codigo = codigo, Descricao = (string)e.Attribute("descricao") ?? string.Empty }).FirstOrDefault();
		}

		/// <summary>
		/// The employee's stabilities in force on the date (one without an end: from its start on),
		/// each with the days left from the date to its end.
		/// </summary>
		public EstabilidadeFuncionario[] GetEstabilidades(FuncionarioFolhaInformacaoAdicional informacao, DateTime data)
		{
			return informacao.Estabilidades.Where(e => e.InicioPeriodo.Date <= data.Date && (e.FinalPeriodo == DateTime.MinValue || e.FinalPeriodo.Date >= data.Date))
				.Select(e => new EstabilidadeFuncionario
				{
					Codigo = e.Codigo,
					InicioPeriodo = e.InicioPeriodo,
					FinalPeriodo = e.FinalPeriodo,
					ChaveAcordo = e.ChaveAcordo,
					DiasEstabilidade = e.FinalPeriodo == DateTime.MinValue ? 0 : (e.FinalPeriodo.Date - data.Date).Days + 1
				}).ToArray();
		}
	}
}
