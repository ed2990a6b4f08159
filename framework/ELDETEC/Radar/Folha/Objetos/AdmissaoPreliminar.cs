using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A worker's preliminary registration (eSocial S-2190): the CPF, birth and admission days sent
	/// before the admission itself; Efetivada once the employee was admitted.
	/// </summary>
	[Serializable]
	public class AdmissaoPreliminar
	{
		public uint Id { get; set; }

		public string Cpf { get; set; } = string.Empty;

		public string Nome { get; set; } = string.Empty;

		public DateTime DataNascimento { get; set; }

		public DateTime DataAdmissao { get; set; }

		public bool Efetivada { get; set; }
	}
}
