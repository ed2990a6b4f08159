namespace WK.Core
{
	/// <summary>Texts the screens show for a yes/no value.</summary>
	public static class Strings
	{
		public const string Sim = "Sim";

		public const string Nao = "Não";
	}
}
