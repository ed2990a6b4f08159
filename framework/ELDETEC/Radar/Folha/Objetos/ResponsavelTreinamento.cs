using System;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Facilitador de um treinamento: um empregado, ou uma instituição e um instrutor sem vínculo
	/// (cadastrados como terceiros ou informados à mão).
	/// </summary>
	[Serializable]
	public class ResponsavelTreinamento : WKObject
	{
		public TipoProfissionalTreinamento TipoProfissionalTreinamento { get; set; }

		public uint IdFuncionario { get; set; }

		public uint IdInstituicao { get; set; }

		public uint IdInstrutor { get; set; }

		public string RazaoSocial { get; set; } = string.Empty;

		public TipoInscricao TipoInscricao { get; set; }

		public string NumeroInscricao { get; set; } = string.Empty;

		public string NomeInstrutor { get; set; } = string.Empty;

		public string CPF { get; set; } = string.Empty;

		public string Formacao { get; set; } = string.Empty;

		public string CodigoCBO { get; set; } = string.Empty;

		public ushort IdConselho { get; set; }

		public string RegistroConselho { get; set; } = string.Empty;

		public string UFConselho { get; set; } = string.Empty;

		public DateTime DataExpedicaoConselho { get; set; }

		public DateTime DataValidadeConselho { get; set; }
	}
}
