using System.Collections.Generic;

namespace ELDETEC.Radar.Relatorio.Leiaute
{
	/// <summary>Writes the document of a layout's model for records given as their fields (name: text).</summary>
	public interface IGeradorLeiaute
	{
		/// <summary>Writes the document; returns the file written.</summary>
		string Gera(AbreEmpresaResult empresa, string modelo, IList<IDictionary<string, string>> registros);

		/// <summary>A line printed over each record's page (a text model) or under the title (the list print), of the size and alignment.</summary>
		void SetLinhaCabecalho(string texto, int tamanho, PARAFORMATAlignment alinhamento);
	}
}
