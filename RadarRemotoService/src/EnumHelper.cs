/*
 * Maps an enum value to the Descricao of its EnumDescricaoAttribute, found on the field named by
 * the value's ToString, and falls back to that name when the field has no attribute.
 */
using System;

namespace RadarRemotoService
{
	sealed class EnumHelper
	{
        public static System.String GetDescricao(System.Object enumValue)
        {
            EnumDescricaoAttribute attribute = (EnumDescricaoAttribute)System.Attribute.GetCustomAttribute(enumValue.GetType().GetField(enumValue.ToString()), typeof(EnumDescricaoAttribute));

            if (attribute != null)
            {
                return attribute.Descricao;
            }
            else
            {
                return enumValue.ToString();
            }
        }
	}
}
