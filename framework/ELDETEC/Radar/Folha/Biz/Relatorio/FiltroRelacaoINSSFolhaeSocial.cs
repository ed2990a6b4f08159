using System;
using WK;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The INSS of the payslips against the eSocial's (S-5001): the competência, the employees (none: all) and whether only those that differ are listed.</summary>
	[Serializable]
	public class FiltroRelacaoINSSFolhaeSocial
	{
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		public bool SomenteDiferencas { get; set; }
	}
}
