using System;
using System.ComponentModel;
using System.Reflection;
using System.Text.RegularExpressions;

namespace ELDETEC.Radar.Relatorio
{
	/// <summary>
	/// A report column read by reflection (ReflectionGeradorRelatorios): the property of the lines'
	/// objects of the type, its size in characters and whether it is shown. Its title is the
	/// property's DisplayName, else its name with the words apart ("NomeEmpregado": "Nome Empregado").
	/// </summary>
	public class InformacaoColunaRelatorio
	{
		public InformacaoColunaRelatorio(Type tipo, string propriedade, int tamanho, bool visivel)
		{
			Propriedade = tipo.GetProperty(propriedade, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (Propriedade == null)
				throw new ArgumentException(string.Format("A propriedade {0} não existe em {1}.", propriedade, tipo.Name), "propriedade");
			Tipo = tipo;
			Tamanho = tamanho;
			Visivel = visivel;
			DisplayNameAttribute nome = (DisplayNameAttribute)Attribute.GetCustomAttribute(Propriedade, typeof(DisplayNameAttribute));
			Titulo = nome != null ? nome.DisplayName : Regex.Replace(propriedade, "(?<=[a-zà-ú0-9])(?=[A-Z])", " ");
		}

		public Type Tipo { get; private set; }

		public PropertyInfo Propriedade { get; private set; }

		public int Tamanho { get; private set; }

		public bool Visivel { get; private set; }

		public string Titulo { get; private set; }

		/// <summary>The property's value of the object, as the report shows it.</summary>
		public object LeValor(object objeto)
		{
			return Propriedade.GetValue(objeto, null);
		}
	}
}
