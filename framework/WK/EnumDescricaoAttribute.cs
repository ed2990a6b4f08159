using System;
using System.ComponentModel;

namespace WK
{
	/// <summary>
	/// O texto de um valor de enumeração que o usuário vê. É um DescriptionAttribute, de modo que
	/// EnumHelper.GetDescricao o lê.
	/// </summary>
	[Serializable]
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public sealed class EnumDescricaoAttribute : DescriptionAttribute
	{
		public EnumDescricaoAttribute(string descricao)
			: base(descricao)
		{
		}

		public string Descricao
		{
			get { return Description; }
		}
	}
}
