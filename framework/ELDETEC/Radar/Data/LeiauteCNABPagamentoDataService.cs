using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Integracao.Financeiro;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Os leiautes CNAB de pagamento da empresa em leiautesCNABPagamento.xml: &lt;leiautesCNABPagamento&gt;
	/// com um &lt;leiaute id nome arquivo funcao tamanhoRegistro&gt; por leiaute, nele um &lt;registro
	/// tipo&gt; por linha do arquivo e nesta um &lt;campo inicio tamanho formato conteudo|valor/&gt; por campo.
	/// Nenhuma tela os grava: vêm com a empresa.
	/// </summary>
	public class LeiauteCNABPagamentoDataService : RadarBaseDataService
	{
		private static LeiauteCNABPagamentoDataService instance;

		public static LeiauteCNABPagamentoDataService Instance
		{
			get { return instance ?? (instance = new LeiauteCNABPagamentoDataService()); }
		}

		private LeiauteCNABPagamentoDataService()
		{
		}

		/// <summary>Os leiautes da empresa (nenhum sem o arquivo).</summary>
		public LeiauteCNABPagamento[] Busca(AbreEmpresaResult empresa)
		{
			string arquivo = ArquivoEmpresa(empresa, "leiautesCNABPagamento.xml");
			if (!File.Exists(arquivo))
				return new LeiauteCNABPagamento[0];
			return XDocument.Load(arquivo).Root.Elements("leiaute").Select(Le).ToArray();
		}

		private static LeiauteCNABPagamento Le(XElement elemento)
		{
			LeiauteCNABPagamento leiaute = new LeiauteCNABPagamento
			{
				Id = (int)elemento.Attribute("id"),
				Nome = (string)elemento.Attribute("nome") ?? string.Empty,
				TipoArquivoCNAB = (TipoArquivoCNAB)Enum.Parse(typeof(TipoArquivoCNAB), (string)elemento.Attribute("arquivo")),
				TipoFuncaoCNAB = (TipoFuncaoCNAB)Enum.Parse(typeof(TipoFuncaoCNAB), (string)elemento.Attribute("funcao")),
				TamanhoRegistro = (int?)elemento.Attribute("tamanhoRegistro") ?? 240
			};
			foreach (XElement registro in elemento.Elements("registro"))
			{
				RegistroCNABPagamento lido = new RegistroCNABPagamento { Tipo = (TipoRegistroCNAB)Enum.Parse(typeof(TipoRegistroCNAB), (string)registro.Attribute("tipo")) };
				foreach (XElement campo in registro.Elements("campo"))
					lido.Campos.Add(new CampoCNABPagamento
					{
						Inicio = (int)campo.Attribute("inicio"),
						Tamanho = (int)campo.Attribute("tamanho"),
						Formato = (TipoFormatoCampoCNAB)Enum.Parse(typeof(TipoFormatoCampoCNAB), (string)campo.Attribute("formato") ?? "Alfanumerico"),
						Conteudo = (string)campo.Attribute("conteudo") ?? string.Empty,
						Valor = (string)campo.Attribute("valor") ?? string.Empty
					});
				leiaute.Registros.Add(lido);
			}
			return leiaute;
		}
	}
}
