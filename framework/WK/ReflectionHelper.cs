using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace WK
{
	/// <summary>
	/// Acesso por nome a assemblies de outros módulos e a propriedades de objetos de tipos que o
	/// chamador não referencia.
	/// </summary>
	public static class ReflectionHelper
	{
		/// <summary>
		/// O assembly pelo nome simples: o já carregado ou instalado, senão o da pasta do módulo
		/// (pasta) ao lado do programa. Null quando o módulo não o traz.
		/// </summary>
		public static Assembly LoadAssemblyFromGACPartialName(string nome, string pasta)
		{
			try
			{
				return Assembly.Load(new AssemblyName(nome));
			}
			catch (FileNotFoundException)
			{
			}
			catch (FileLoadException)
			{
			}
			string arquivo = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, pasta), nome + ".dll");
			if (File.Exists(arquivo))
				return Assembly.LoadFrom(arquivo);
			// The suite's libraries that live in the framework are found by their namespace.
			Assembly framework = typeof(ReflectionHelper).Assembly;
			return framework.GetTypes().Any(t => t.Namespace == nome) ? framework : null;
		}

		/// <summary>O valor da propriedade pública do objeto.</summary>
		public static object GetPropertyValue(object objeto, string propriedade)
		{
			// A path ("IRRFBase.Alterado"): the property of the property.
			int ponto = propriedade.IndexOf('.');
			if (ponto > 0)
			{
				object valor = GetPropertyValue(objeto, propriedade.Substring(0, ponto));
				return valor == null ? null : GetPropertyValue(valor, propriedade.Substring(ponto + 1));
			}
			PropertyInfo info = objeto.GetType().GetProperty(propriedade, BindingFlags.Public | BindingFlags.Instance);
			if (info == null)
				throw new WKException(string.Format("O tipo {0} não possui a propriedade {1}.", objeto.GetType().Name, propriedade));
			return info.GetValue(objeto, null);
		}

		/// <summary>O valor do campo público do objeto.</summary>
		public static object GetFieldValue(object objeto, string campo)
		{
			FieldInfo info = objeto.GetType().GetField(campo, BindingFlags.Public | BindingFlags.Instance);
			if (info == null)
				throw new WKException(string.Format("O tipo {0} não possui o campo {1}.", objeto.GetType().Name, campo));
			return info.GetValue(objeto);
		}
	}
}
