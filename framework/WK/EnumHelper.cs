using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace WK
{
	/// <summary>
	/// Textos dos valores de enumerações, tirados do DescriptionAttribute de cada valor.
	/// </summary>
	public static class EnumHelper
	{
		/// <summary>
		/// A descrição do valor (seu DescriptionAttribute), ou o nome do valor quando ele não tem;
		/// também como valor.GetDescricao().
		/// </summary>
		public static string GetDescricao(this Enum valor)
		{
			if (valor == null)
				return string.Empty;
			string nome = Enum.GetName(valor.GetType(), valor);
			if (nome == null)
				return valor.ToString();
			// Names that share the value (aliases) lend it their description.
			foreach (FieldInfo campo in valor.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				DescriptionAttribute descricao = (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute));
				if (descricao != null && valor.Equals(campo.GetValue(null)))
					return descricao.Description;
			}
			return nome;
		}

		/// <summary>
		/// As descrições de todos os valores da enumeração, na ordem dos valores.
		/// </summary>
		public static string[] GetDescricoes(Type tipo)
		{
			Array valores = Enum.GetValues(tipo);
			string[] descricoes = new string[valores.Length];
			for (int i = 0; i < valores.Length; i++)
				descricoes[i] = GetDescricao((Enum)valores.GetValue(i));
			return descricoes;
		}

		/// <summary>
		/// Os valores da enumeração, cada um uma vez (o primeiro nome de um valor repetido), com
		/// nome e descrição.
		/// </summary>
		public static ELDETEC.Radar.EnumDetalhes[] GetDetalhes(Type tipo)
		{
			return Enum.GetValues(tipo).Cast<Enum>().Distinct()
				.Select(v => new ELDETEC.Radar.EnumDetalhes(v, Enum.GetName(tipo, v), GetDescricao(v))).ToArray();
		}

		/// <summary>Os valores da enumeração, uma vez cada, na ordem em que ela os declara.</summary>
		public static System.Collections.Generic.List<T> GetEnumList<T>() where T : struct
		{
			return Enum.GetValues(typeof(T)).Cast<T>().Distinct().ToList();
		}

		/// <summary>The value of the name (any case).</summary>
		public static T Parse<T>(string nome) where T : struct
		{
			return (T)Enum.Parse(typeof(T), nome, true);
		}

		/// <summary>The description of the value of T with the number of the value given (a DayOfWeek as DiaDaSemana).</summary>
		public static string GetDescricao<T>(Enum valor) where T : struct
		{
			return GetDescricao((Enum)Enum.ToObject(typeof(T), Convert.ToInt64(valor)));
		}

		public static string GetDescricao<T>(T valor) where T : struct
		{
			return GetDescricao((Enum)(object)valor);
		}

		/// <summary>
		/// As descrições das marcas (flags) do valor, separadas por vírgula; sem marca, a descrição
		/// do zero. Com agrupa, um valor que a enumeração nomeia (Todos) mostra a sua descrição.
		/// </summary>
		public static string GetDescricaoFlags(Enum valor, bool agrupa)
		{
			long bits = Convert.ToInt64(valor);
			if (bits == 0 || (agrupa && Enum.IsDefined(valor.GetType(), valor)))
				return GetDescricao(valor);
			return string.Join(", ", Enum.GetValues(valor.GetType()).Cast<Enum>().Distinct()
				.Where(v => { long b = Convert.ToInt64(v); return b != 0 && (b & (b - 1)) == 0 && (bits & b) == b; })
				.Select(GetDescricao).ToArray());
		}

		/// <summary>
		/// O valor cuja descrição, nome ou número é o texto; um texto que não é nenhum deles é um erro.
		/// </summary>
		public static T GetValor<T>(string texto) where T : struct
		{
			return (T)(GetValor(typeof(T), texto) ?? Enum.Parse(typeof(T), (texto ?? "").Trim(), true));
		}

		/// <summary>
		/// O valor da enumeração cuja descrição é o texto, ou null.
		/// </summary>
		public static object GetValor(Type tipo, string descricao)
		{
			foreach (Enum valor in Enum.GetValues(tipo))
			{
				if (GetDescricao(valor) == descricao)
					return valor;
			}
			return null;
		}
	}
}
