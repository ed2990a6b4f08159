using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A certificate (ASO) of the employee (funcionarios.xml, &lt;atestado data validade tipo&gt; inside
	/// &lt;folha&gt;): when it was made, until when it holds, and the exams done for it.
	/// </summary>
	[Serializable]
	public class AtestadoFuncionario
	{
		public AtestadoFuncionario()
		{
		}

		/// <summary>The copy that the employee's tab changes: the exams copied too.</summary>
		public AtestadoFuncionario(AtestadoFuncionario atestado)
		{
			Data = atestado.Data;
			Validade = atestado.Validade;
			TipoAtestado = atestado.TipoAtestado;
			Exames = atestado.Exames.ConvertAll(e => new ExameFuncionario { Id = e.Id, Validade = e.Validade });
		}

		public DateTime Data { get; set; }

		public DateTime Validade { get; set; }

		public TipoAtestadoExame TipoAtestado { get; set; }

		public List<ExameFuncionario> Exames { get; set; } = new List<ExameFuncionario>();
	}
}
