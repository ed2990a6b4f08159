using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Seleção de lançamentos de T&amp;D: os meses/anos do período, os empregados e os códigos pedidos
	/// (listas vazias não restringem).
	/// </summary>
	public class TreinamentoMovimentoFiltro
	{
		private readonly List<uint> funcionarios = new List<uint>();
		private readonly List<ChaveComposta> codigos = new List<ChaveComposta>();

		public MesAno MesAnoInicial { get; set; } = MesAno.MinValue;

		public MesAno MesAnoFinal { get; set; } = MesAno.MaxValue;

		public List<ChaveComposta> Codigos
		{
			get { return codigos; }
		}

		public List<uint> Funcionarios
		{
			get { return funcionarios; }
		}

		public void AdicionaFuncionario(uint idFuncionario)
		{
			funcionarios.Add(idFuncionario);
		}
	}
}
