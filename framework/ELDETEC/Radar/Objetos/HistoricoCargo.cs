using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Uma versão do cargo, em vigor a partir de Inicio. Id é o do cargo; IdHistorico numera as
	/// versões dentro dele.
	/// </summary>
	[Serializable]
	public class HistoricoCargo : Cargo
	{
		public HistoricoCargo()
		{
		}

		/// <summary>
		/// Uma nova versão com os dados atuais do cargo.
		/// </summary>
		public HistoricoCargo(Cargo cargo)
		{
			Id = cargo.Id;
			CodigoUtilizado = cargo.CodigoUtilizado;
			CodigoProprio = cargo.CodigoProprio;
			Classificacao = cargo.Classificacao;
			Descricao = cargo.Descricao;
			Tipo = cargo.Tipo;
			CodigoCBO = cargo.CodigoCBO;
			DescricaoAtividades = cargo.DescricaoAtividades;
			RiscosOcupacionais.SetHistoricos(cargo.RiscosOcupacionais.Itens);
		}

		public ushort IdHistorico { get; set; }

		public DateTime Inicio { get; set; }
	}
}
