using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The filter of the time cards (RCP): the period, its week days, the employees or companies and the order.</summary>
	public class FiltroCartoesPonto
	{
		public FiltroCartoesPonto()
		{
		}

		public FiltroCartoesPonto(FiltroCartoesPonto outro)
		{
			DataInicial = outro.DataInicial;
			DataFinal = outro.DataFinal;
			TipoOrdenacaoFuncionario = outro.TipoOrdenacaoFuncionario;
			DiasDaSemana = new List<DiaDaSemana>(outro.DiasDaSemana ?? new List<DiaDaSemana>());
			SepararRelatoriosPorEmpresa = outro.SepararRelatoriosPorEmpresa;
			OrdenarPorDepartamento = outro.OrdenarPorDepartamento;
			OrdenarPorCC = outro.OrdenarPorCC;
			Empresas = outro.Empresas;
			MultiEmpresa = outro.MultiEmpresa;
			IdsFuncionarios = outro.IdsFuncionarios;
		}

		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

		/// <summary>The week days of the period taken (none: all).</summary>
		public List<DiaDaSemana> DiasDaSemana { get; set; } = new List<DiaDaSemana>();

		/// <summary>One document per company.</summary>
		public bool SepararRelatoriosPorEmpresa { get; set; }

		public bool OrdenarPorDepartamento { get; set; }

		public bool OrdenarPorCC { get; set; }

		/// <summary>The companies chosen (none: the open one).</summary>
		[XmlIgnore]
		public AbreEmpresaResult[] Empresas { get; set; }

		/// <summary>Every employee of each company chosen (else IdsFuncionarios of the open one).</summary>
		public bool MultiEmpresa { get; set; }

		public uint[] IdsFuncionarios { get; set; } = new uint[0];
	}
}
