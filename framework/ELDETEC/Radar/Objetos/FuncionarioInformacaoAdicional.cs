using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>What a module keeps of an employee beside the record (Funcionario.GetInformacaoAdicional).</summary>
	[Serializable]
	public abstract class FuncionarioInformacaoAdicional
	{
		public abstract Modulo Modulo { get; }

		/// <summary>Funcionario.GetInformacaoAdicional(modulo) finds it.</summary>
		public virtual bool EhDoModulo(Modulo modulo)
		{
			return Modulo == modulo;
		}
	}
}
