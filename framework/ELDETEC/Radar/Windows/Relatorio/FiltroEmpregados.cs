using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The filter of the informative report of a register of people (employees, self-employed, third parties).</summary>
	public class FiltroEmpregados
	{
		public TipoCadastroEmpregado TipoCadastroEmpregado { get; set; }

		/// <summary>The people chosen (none: all of the register).</summary>
		public uint[] IdsFuncionarios { get; set; } = new uint[0];
	}
}
