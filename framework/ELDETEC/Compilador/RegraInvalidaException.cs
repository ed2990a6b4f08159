using WK;

namespace ELDETEC.Compilador
{
	/// <summary>A calculation rule that cannot be applied (its message tells the rule and why).</summary>
	public class RegraInvalidaException : WKException
	{
		public RegraInvalidaException(string message)
			: base(message)
		{
		}
	}
}
