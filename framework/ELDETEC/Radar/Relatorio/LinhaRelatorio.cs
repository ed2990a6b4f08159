using System.Collections.Generic;

namespace ELDETEC.Radar.Relatorio
{
	/// <summary>A line of a report: the object its columns are read from, and the lines under it (one level further in).</summary>
	public class LinhaRelatorio
	{
		private readonly List<LinhaRelatorio> linhasSubordinadas = new List<LinhaRelatorio>();

		public LinhaRelatorio(object objeto)
		{
			Objeto = objeto;
		}

		public object Objeto { get; private set; }

		public IList<LinhaRelatorio> LinhasSubordinadas
		{
			get { return linhasSubordinadas.AsReadOnly(); }
		}

		public void AdicionaLinhaSubordinada(LinhaRelatorio linha)
		{
			if (linha != null)
				linhasSubordinadas.Add(linha);
		}
	}
}
