using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The filter of the transport pass maps and receipts: the employees of each company, the period
	/// of delivery, the transport companies and lines (none: all) and the order of the employees.
	/// </summary>
	public class RelatorioValeTransporteFiltro
	{
		public RelatorioValeTransporteFiltro()
		{
		}

		public RelatorioValeTransporteFiltro(RelatorioValeTransporteFiltro outro)
		{
			CompetenciaValeTransporte = outro.CompetenciaValeTransporte;
			IdEmpresas = outro.IdEmpresas;
			IdLinhas = outro.IdLinhas;
			TipoOrdenacaoFuncionario = outro.TipoOrdenacaoFuncionario;
			QuebrarPagina = outro.QuebrarPagina;
			InicioPeriodo = outro.InicioPeriodo;
			TerminoPeriodo = outro.TerminoPeriodo;
			SepararPorEmpresa = outro.SepararPorEmpresa;
			MultiEmpresa = outro.MultiEmpresa;
			OrdenarPorDepartamentos = outro.OrdenarPorDepartamentos;
			SomenteLancamentosManuais = outro.SomenteLancamentosManuais;
			IdsFuncionarios = outro.IdsFuncionarios;
			EmpresasFuncionariosSelecionados = outro.EmpresasFuncionariosSelecionados;
		}

		[XmlIgnore]
		public Competencia CompetenciaValeTransporte { get; set; }

		/// <summary>The transport companies (third parties) whose lines count; none: all.</summary>
		public ushort[] IdEmpresas { get; set; }

		/// <summary>The transport lines that count; none: all.</summary>
		public ushort[] IdLinhas { get; set; }

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

		public bool QuebrarPagina { get; set; }

		public DateTime InicioPeriodo { get; set; }

		public DateTime TerminoPeriodo { get; set; }

		/// <summary>One report per company.</summary>
		public bool SepararPorEmpresa { get; set; }

		public bool MultiEmpresa { get; set; }

		public bool OrdenarPorDepartamentos { get; set; }

		/// <summary>Only the passes entered for the employee (not by a collective entry).</summary>
		public bool SomenteLancamentosManuais { get; set; }

		/// <summary>The employees of the open company (a remembered filter keeps them).</summary>
		public uint[] IdsFuncionarios { get; set; }

		/// <summary>The employees chosen, by company.</summary>
		[XmlIgnore]
		public Dictionary<AbreEmpresaResult, uint[]> EmpresasFuncionariosSelecionados { get; set; } = new Dictionary<AbreEmpresaResult, uint[]>();
	}
}
