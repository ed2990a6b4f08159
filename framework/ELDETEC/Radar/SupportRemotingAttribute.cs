using System;

namespace ELDETEC.Radar
{
	/// <summary>
	/// Marca um serviço de dados que pode ser servido a outro processo. Aqui cada programa lê os
	/// arquivos da empresa diretamente, e a marca só informa.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class SupportRemotingAttribute : Attribute
	{
	}
}
