using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Um empregado da empresa, com os dados que os lançamentos usam.
	/// </summary>
	[Serializable]
	public class Funcionario : WK.Objetos.Pessoa
	{
		/// <summary>Como as telas chamam o empregado.</summary>
		public const string DescricaoTela = "empregado";

		public const string DescricaoTelaUpper = "Empregado";

		public const string DescricaoTelaPluralUpper = "Empregados";

		public const string DescricaoTelaPlural = "empregados";

		/// <summary>A identificação do empregado nos registros do eSocial (registroseSocial.xml).</summary>
		public static string GetCodigoeSocial(uint idFuncionario)
		{
			return "F" + idFuncionario.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		public uint Id { get; set; }

		public uint Codigo { get; set; }

		public ushort IdFilial { get; set; }

		public ushort IdEscala { get; set; }

		public DateTime DataAdmissao { get; set; }

		public DateTime DataDemissao { get; set; }

		public bool Estagiario { get; set; }

		public uint NumeroFicha { get; set; }

		public string PisPasep { get; set; }

		public ushort IdDepartamento { get; set; }

		public ushort IdCentroCusto { get; set; }

		public ushort IdCargo { get; set; }

		public bool EhEstagiario()
		{
			return Estagiario;
		}

		/// <summary>A escala de trabalho do empregado na data.</summary>
		public ushort GetEscala(DateTime data)
		{
			return IdEscala;
		}
	}
}
