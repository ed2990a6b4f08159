using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Folha.Objetos.Helpers
{
	/// <summary>The qualificação cadastral file of a company's employees: its lines and the employees left out.</summary>
	public class InfoQualificacaoGravacao
	{
		public InfoQualificacaoGravacao(string empresa)
		{
			Empresa = empresa;
		}

		/// <summary>The company's code (the folder the file goes to).</summary>
		public string Empresa { get; private set; }

		/// <summary>The file's text: one line "CPF;NIS;NOME;DN" per employee.</summary>
		public string Dados { get; set; } = string.Empty;

		public List<OcorrenciaException> Ocorrencias { get; private set; } = new List<OcorrenciaException>();

		public bool TemDados()
		{
			return Dados.Length > 0;
		}
	}
}
