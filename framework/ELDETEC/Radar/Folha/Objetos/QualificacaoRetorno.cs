using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// One line of the eSocial qualificação cadastral return (the processed file, D.CNS.CPF.002...PROCESSADO): the
	/// CPF, NIS, name and birth date sent, then the 17 result codes of the public layout (0: no divergence), as kept
	/// for the employee of the CPF (IdFuncionario 0: none in the company).
	/// </summary>
	public class QualificacaoRetorno
	{
		/// <summary>The result codes in the layout's order (COD_NIS_INV ... COD_ORIENTACAO_NIS).</summary>
		public static readonly string[] Verificacoes =
		{
			"NIS inválido", "CPF inválido", "Nome inválido", "Data de nascimento inválida", "NIS inconsistente no CNIS",
			"Data de nascimento divergente no CNIS", "NIS com óbito no CNIS", "CPF divergente no CNIS", "CPF não informado no CNIS",
			"CPF não consta no cadastro CPF", "CPF nulo", "CPF cancelado", "CPF suspenso", "Data de nascimento divergente no cadastro CPF",
			"Nome divergente no cadastro CPF", "Orientação do CPF: procurar a Receita Federal ou um conveniado",
			"Orientação do NIS: atualizar o cadastro no INSS"
		};

		public uint IdFuncionario { get; set; }

		public uint CodigoFuncionario { get; set; }

		public string CPF { get; set; } = string.Empty;

		public string NIS { get; set; } = string.Empty;

		public string Nome { get; set; } = string.Empty;

		/// <summary>The birth date as the file gives it (ddMMyyyy).</summary>
		public string DataNascimento { get; set; } = string.Empty;

		/// <summary>The day the return was processed (its file's name), or the file's date.</summary>
		public DateTime DataRetorno { get; set; }

		public string Arquivo { get; set; } = string.Empty;

		public int[] Codigos { get; set; } = new int[Verificacoes.Length];

		public bool Qualificado
		{
			get { return Codigos.All(c => c == 0); }
		}

		/// <summary>The divergences and orientations of the codes other than 0 (an orientation with its code).</summary>
		public string[] Divergencias
		{
			get
			{
				List<string> divergencias = new List<string>();
				for (int i = 0; i < Codigos.Length && i < Verificacoes.Length; i++)
					if (Codigos[i] != 0)
						divergencias.Add(i < 15 ? Verificacoes[i] : Verificacoes[i].Replace(":", " " + Codigos[i] + ":"));
				return divergencias.ToArray();
			}
		}
	}
}
