using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Os dados de um empregado que as listas mostram.
	/// </summary>
	[Serializable]
	public class FuncionarioSimplificado
	{
		public FuncionarioSimplificado()
		{
		}

		public FuncionarioSimplificado(Funcionario funcionario)
		{
			Id = funcionario.Id;
			Codigo = funcionario.Codigo;
			Nome = funcionario.Nome;
			IdFilial = funcionario.IdFilial;
			DataAdmissao = funcionario.DataAdmissao;
			DataDemissao = funcionario.DataDemissao;
		}

		public FuncionarioSimplificado(FuncionarioSimplificado src)
		{
			Id = src.Id;
			Codigo = src.Codigo;
			Nome = src.Nome;
			IdFilial = src.IdFilial;
			DataAdmissao = src.DataAdmissao;
			DataDemissao = src.DataDemissao;
		}

		public uint Id { get; set; }

		public uint Codigo { get; set; }

		public string Nome { get; set; }

		public ushort IdFilial { get; set; }

		public DateTime DataAdmissao { get; set; }

		public DateTime DataDemissao { get; set; }

		/// <summary>Sem demissão, ou demitido depois da data.</summary>
		public bool Ativo(DateTime data)
		{
			return DataDemissao == DateTime.MinValue || DataDemissao >= data;
		}
	}
}
