using System;
using System.Xml.Serialization;

namespace ELDETEC.Radar.Relatorio
{
	/// <summary>
	/// The part of a report's filter that the report layer fills before the document
	/// (MontagemGeradorWKRel) is made: the companies, the module and function of the document and
	/// the chosen report (model).
	/// </summary>
	public class FiltroBaseWKRel : ICloneable
	{
		public FiltroBaseWKRel()
		{
		}

		public FiltroBaseWKRel(TipoFiltroBaseWKRel tipo, AbreEmpresaResult[] empresas, Modulo modulo, string funcao, string relatorioSelecionado)
		{
			TipoFiltroBaseWKRel = tipo;
			AbreEmpresaResult = empresas;
			Modulo = modulo;
			Funcao = funcao;
			RelatorioSelecionado = relatorioSelecionado;
		}

		[XmlIgnore]
		public TipoFiltroBaseWKRel TipoFiltroBaseWKRel { get; set; }

		/// <summary>The companies reported (none: the company open).</summary>
		[XmlIgnore]
		public AbreEmpresaResult[] AbreEmpresaResult { get; set; }

		[XmlIgnore]
		public Modulo Modulo { get; set; }

		[XmlIgnore]
		public string Funcao { get; set; }

		[XmlIgnore]
		public string RelatorioSelecionado { get; set; }

		/// <summary>Takes the base data of another filter.</summary>
		public void SetDadosFiltroBase(FiltroBaseWKRel dados)
		{
			TipoFiltroBaseWKRel = dados.TipoFiltroBaseWKRel;
			AbreEmpresaResult = dados.AbreEmpresaResult;
			Modulo = dados.Modulo;
			Funcao = dados.Funcao;
			RelatorioSelecionado = dados.RelatorioSelecionado;
		}

		public virtual object Clone()
		{
			return MemberwiseClone();
		}
	}
}
