/*
 * Attribute for fields such as enum members, at most one per field, that carries a display text
 * which EnumHelper.GetDescricao reads.
 */
using System;

namespace RadarRemotoService
{
	/// <summary>
	/// Summary description for EnumDescricaoAttribute.
	/// </summary>
	
    [global::System.SerializableAttribute]
    [global::System.AttributeUsageAttribute(global::System.AttributeTargets.Field, AllowMultiple=false)]
	sealed class EnumDescricaoAttribute : System.Attribute
	{
		private String descricao;

		public EnumDescricaoAttribute(String descricao)
		{
			this.descricao = descricao;
		}

		public String Descricao
		{
			get { return this.descricao; }
		}
	}
}
