using System;

namespace ELDETEC.Windows.Forms
{
	/// <summary>
	/// The record type of an editor, for editors written against the ELDETEC.Windows.Forms names;
	/// RegistroEditor reads it as the WK.Windows.Forms attribute it derives from.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public class RegistroTypeAttribute : WK.Windows.Forms.RegistroTypeAttribute
	{
		public RegistroTypeAttribute(Type type)
			: base(type)
		{
		}
	}
}
