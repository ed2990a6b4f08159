using System;
using System.Collections;
using System.Reflection;

namespace WK.Importacao
{
	/// <summary>
	/// Campo ligado a uma propriedade do objeto (caminho "A.B.C"). Um campo com SubCampos é um
	/// grupo: seu valor é uma coleção e cada item é gravado/lido com os subcampos.
	/// </summary>
	public class CampoDisponivelReflection : CampoDisponivel
	{
		public CampoDisponivelReflection(ushort codigo, string descricao, string propriedade, Type tipo,
			string tipoItem, CampoDisponivelReflection[] subCampos)
			: base(codigo, descricao)
		{
			Propriedade = propriedade;
			Tipo = tipo;
			TipoItem = tipoItem;
			SubCampos = subCampos ?? new CampoDisponivelReflection[0];
		}

		/// <summary>Caminho da propriedade no objeto; vazio quando o campo é tratado pela classe de importação.</summary>
		public string Propriedade { get; private set; }

		/// <summary>O mesmo que Propriedade (o nome com que as classes de importação a leem).</summary>
		public string BindingProperty
		{
			get { return Propriedade; }
		}

		/// <summary>Tipo do valor no arquivo; null usa o tipo da propriedade.</summary>
		public Type Tipo { get; private set; }

		/// <summary>Nome do tipo de cada item de um grupo.</summary>
		public string TipoItem { get; private set; }

		public CampoDisponivelReflection[] SubCampos { get; private set; }

		public bool EhGrupo
		{
			get { return SubCampos.Length > 0; }
		}

		/// <summary>
		/// Lê o valor do caminho no objeto; null quando algum passo é nulo.
		/// </summary>
		public object LeValor(object objeto)
		{
			if (string.IsNullOrEmpty(Propriedade))
				return null;
			object atual = objeto;
			foreach (string nome in Propriedade.Split('.'))
			{
				if (atual == null)
					return null;
				atual = GetPropriedade(atual.GetType(), nome).GetValue(atual, null);
			}
			return atual;
		}

		/// <summary>
		/// Grava o valor no caminho; os objetos intermediários devem existir.
		/// </summary>
		public void GravaValor(object objeto, object valor)
		{
			if (string.IsNullOrEmpty(Propriedade))
				throw new InvalidOperationException(string.Format("O campo {0} não possui propriedade associada.", this));
			string[] nomes = Propriedade.Split('.');
			object atual = objeto;
			for (int i = 0; i < nomes.Length - 1; i++)
			{
				atual = GetPropriedade(atual.GetType(), nomes[i]).GetValue(atual, null);
				if (atual == null)
					throw new InvalidOperationException(string.Format("Propriedade '{0}' nula ao gravar o campo {1}.", nomes[i], this));
			}
			PropertyInfo prop = GetPropriedade(atual.GetType(), nomes[nomes.Length - 1]);
			if (EhGrupo)
			{
				// Um grupo acrescenta o item à coleção existente.
				IList lista = prop.GetValue(atual, null) as IList;
				if (lista == null)
					throw new InvalidOperationException(string.Format("A propriedade do campo {0} não é uma lista.", this));
				lista.Add(valor);
			}
			else
			{
				prop.SetValue(atual, valor, null);
			}
		}

		/// <summary>
		/// Tipo da propriedade no objeto informado, ou null sem propriedade.
		/// </summary>
		public Type GetTipoPropriedade(object objeto)
		{
			if (string.IsNullOrEmpty(Propriedade))
				return null;
			Type tipo = objeto.GetType();
			foreach (string nome in Propriedade.Split('.'))
				tipo = GetPropriedade(tipo, nome).PropertyType;
			return tipo;
		}

		private PropertyInfo GetPropriedade(Type tipo, string nome)
		{
			PropertyInfo prop = tipo.GetProperty(nome, BindingFlags.Public | BindingFlags.Instance);
			if (prop == null)
				throw new InvalidOperationException(string.Format("O tipo {0} não possui a propriedade '{1}' (campo {2}).", tipo.Name, nome, this));
			return prop;
		}
	}
}
