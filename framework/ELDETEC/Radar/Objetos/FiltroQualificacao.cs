using System;
using System.Xml.Serialization;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The eSocial qualificação cadastral file asked for: the folder it is written to, one file for
	/// all the branches (UnicoArquivo) or one per branch, and the branch and employees of each file.
	/// </summary>
	[Serializable]
	public class FiltroQualificacao
	{
		public FiltroQualificacao()
		{
		}

		public FiltroQualificacao(FiltroQualificacao outro)
		{
			LocalArquivo = outro.LocalArquivo;
			UnicoArquivo = outro.UnicoArquivo;
			Filial = outro.Filial;
			Funcionarios = outro.Funcionarios;
		}

		/// <summary>The folder the file is written to, as the user chose it.</summary>
		public string LocalArquivo { get; set; } = string.Empty;

		public bool UnicoArquivo { get; set; }

		[XmlIgnore]
		public Filial Filial { get; set; }

		[XmlIgnore]
		public Funcionario[] Funcionarios { get; set; } = new Funcionario[0];
	}
}
