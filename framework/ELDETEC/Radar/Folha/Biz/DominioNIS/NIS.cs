using System;
using System.Collections.Generic;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz.DominioNIS
{
	/// <summary>
	/// A NIS file written (nis.xml of the company): its date, layout, kind, version and employees.
	/// With many companies (EmpresaBiro) the generating record lists the companies, and each company
	/// keeps a record of its own employees that points to it (IdGerador; Biro). A return file read for
	/// it is kept in the company's NIS folder.
	/// </summary>
	public class NIS
	{
		public uint Id { get; set; }

		public string Codigo
		{
			get { return Id.ToString("000000"); }
		}

		public DateTime Data { get; set; }

		/// <summary>The company that generated the file.</summary>
		public string Empresa { get; set; } = string.Empty;

		public TipoLeiauteNIS TipoNIS { get; set; }

		public TipoRemessaNIS TipoRemessa { get; set; }

		public TipoArquivoNIS TipoArquivo { get; set; }

		public ushort Versao { get; set; } = 1;

		/// <summary>The generating record (in the company Empresa) of a company's record; 0 for a generating or single record.</summary>
		public uint IdGerador { get; set; }

		/// <summary>The record a correcting file (Retificador) corrects.</summary>
		public uint IdOriginal { get; set; }

		/// <summary>The generating record of a file of many companies.</summary>
		public bool EmpresaBiro { get; set; }

		/// <summary>A company's record of a file of many companies.</summary>
		public bool Biro
		{
			get { return IdGerador != 0; }
		}

		/// <summary>A return file was read for it.</summary>
		public bool Processado { get; set; }

		public StatusProcessamentoNIS Status { get; set; }

		public ushort IdMatrizMultiEmpresa { get; set; }

		public List<uint> IdsFuncionarios { get; set; } = new List<uint>();

		public List<uint> IdsFuncionariosComErro { get; set; } = new List<uint>();

		/// <summary>The companies (codes) of a generating record.</summary>
		public List<string> Empresas { get; set; } = new List<string>();

		/// <summary>The name of the file of the layout: kind, company, head branch, date and version.</summary>
		public string ArquivoFormatado
		{
			get
			{
				return string.Format("NIS{0}_{1}{2}_{3:yyyyMMdd}_V{4:00}.TXT", TipoArquivo == TipoArquivoNIS.Dominio ? "D" : "I", Empresa,
					IdMatrizMultiEmpresa != 0 ? "_" + IdMatrizMultiEmpresa : string.Empty, Data, Versao);
			}
		}

		/// <summary>The name the return file read for this record is kept under (NIS folder of the company that stores it).</summary>
		public string GetNomeArquivoRetornoNIS()
		{
			return string.Format("Retorno_NIS_{0}_{1:000000}.TXT", Empresa, Id);
		}
	}
}
