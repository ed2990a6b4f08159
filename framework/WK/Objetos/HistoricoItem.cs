using System;

namespace WK.Objetos
{
	/// <summary>
	/// Um item de histórico: um valor que vale a partir de DataRegistro. DateTime.MinValue marca o
	/// valor inicial, que vale desde sempre.
	/// </summary>
	[Serializable]
	public abstract class HistoricoItem : WKObject
	{
		public DateTime DataRegistro { get; set; }
	}
}
