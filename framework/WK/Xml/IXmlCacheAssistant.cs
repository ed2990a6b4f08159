namespace WK.Xml
{
	/// <summary>
	/// Converte um registro para o seu elemento XML e de volta; o cache o chama para cada registro
	/// que lê ou grava.
	/// </summary>
	public interface IXmlCacheAssistant
	{
		/// <summary>Monta o objeto a partir do XML de um elemento.</summary>
		object FromXml(string xml, object userData);

		/// <summary>Recebe o XML atual do elemento (vazio na inclusão) e devolve o XML atualizado.</summary>
		string ToXml(string xml, object objectData, object userData);

		/// <summary>Verdadeiro quando o objeto ainda não foi gravado e precisa de um novo id.</summary>
		bool EhInclusao(object id, object objectData);

		/// <summary>Recebe o id que o cache deu ao objeto incluído.</summary>
		void SetId(long newId, ref object objectData);
	}
}
