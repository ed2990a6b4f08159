using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>An exam that the employee did for a certificate (&lt;exame id validade/&gt;): the exam of the register (Id) and until when it holds.</summary>
	[Serializable]
	public class ExameFuncionario
	{
		public ushort Id { get; set; }

		public DateTime Validade { get; set; }
	}
}
