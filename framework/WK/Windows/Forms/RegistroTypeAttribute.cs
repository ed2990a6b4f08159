using System;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Names the record type an editor creates when it starts an inclusion.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public class RegistroTypeAttribute : Attribute
	{
		public RegistroTypeAttribute(Type type)
		{
			Type = type;
		}

		public Type Type { get; private set; }
	}
}
