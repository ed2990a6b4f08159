using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ELDETEC.Radar.Folha.Biz.DominioNIS
{
	/// <summary>
	/// The return codes of the NIS files, read once from mensagensNIS.xml of the data folder
	/// (&lt;mensagem codigo gravidade descricao acao/&gt;).
	/// </summary>
	public class MensagemNISBiz
	{
		private Dictionary<uint, MensagemNIS> mensagens;

		/// <summary>The message of the code, or null when the table lacks it.</summary>
		public MensagemNIS Le(uint codigo)
		{
			if (mensagens == null)
				mensagens = Carrega();
			MensagemNIS mensagem;
			return mensagens.TryGetValue(codigo, out mensagem) ? mensagem : null;
		}

		private static Dictionary<uint, MensagemNIS> Carrega()
		{
			string arquivo = Path.Combine(RadarInstalacao.DiretorioDados, "mensagensNIS.xml");
			if (!File.Exists(arquivo))
				return new Dictionary<uint, MensagemNIS>();
			return XDocument.Load(arquivo).Root.Elements("mensagem")
				.Select(e => new MensagemNIS
				{
					Codigo = (uint)e.Attribute("codigo"),
					Gravidade = (string)e.Attribute("gravidade") ?? string.Empty,
					Descricao = (string)e.Attribute("descricao") ?? string.Empty,
					Acao = (string)e.Attribute("acao") ?? string.Empty
				})
				.GroupBy(m => m.Codigo).ToDictionary(g => g.Key, g => g.First());
		}
	}
}
