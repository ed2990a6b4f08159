using System;

namespace ELDETEC
{
	/// <summary>
	/// Marks a class that no source calls by name: the member named by Chamador finds it through
	/// reflection (ExportacaoAutomaticaHelper.GetFactory finds the module's export factory so).
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = true, Inherited = false)]
	public sealed class ReflectionCalledAttribute : Attribute
	{
		public ReflectionCalledAttribute(string chamador)
		{
			Chamador = chamador;
		}

		public string Chamador { get; private set; }
	}
}
