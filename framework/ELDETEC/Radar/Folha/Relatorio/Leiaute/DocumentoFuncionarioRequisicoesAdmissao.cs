using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WK;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The requisition of admission of employees (ERQ): a record per employee chosen with his register,
	/// department and position, [Numero] (the form's number) and [Observacao], in the layout's model. Each
	/// requisition written is kept with its number in the company's requisicoes.xml.
	/// </summary>
	public static class DocumentoFuncionarioRequisicoesAdmissao
	{
		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(Modulo moduloOrigem, FiltroDocumentoRequisicaoFuncionario filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado, bool visualizar)
		{
			return Gera(filtro, selecionado, "Requisição de admissão");
		}

		/// <summary>Writes the requisition (of admission or dismissal) and keeps its number.</summary>
		internal static string Gera(FiltroDocumentoRequisicaoFuncionario filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado, string documento)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			DocumentoFuncionarioBase.Parametros parametros = new DocumentoFuncionarioBase.Parametros
			{
				IdsFuncionarios = filtro.IdsFuncionarios,
				TipoOrdenacaoFuncionario = filtro.TipoOrdenacaoFuncionario,
				TipoInfoInserir = TipoInfoFuncionarioInserir.Lotacao | TipoInfoFuncionarioInserir.CargoAtual
			};
			List<IDictionary<string, string>> registros = DocumentoFuncionarioBase.MontaRegistros(empresa, parametros, DateTimeHelper.Today);
			if (registros.Count == 0)
				throw new WKConsistenciaException("Nenhum empregado foi selecionado.");
			uint numero = filtro.NumeroFormulario == 0 ? ProximoNumero(empresa) : filtro.NumeroFormulario;
			foreach (IDictionary<string, string> registro in registros)
			{
				registro["Documento"] = documento;
				registro["Numero"] = numero.ToString(CultureInfo.InvariantCulture);
				registro["Observacao"] = filtro.Observacao ?? string.Empty;
			}
			string arquivo = DocumentoFuncionarioBase.CriaGerador(selecionado.TipoLeiaute).Gera(empresa, selecionado.Modelo, registros);
			Registra(empresa, numero, selecionado.TipoLeiaute.Funcao);
			return arquivo;
		}

		private static string Arquivo(AbreEmpresaResult empresa)
		{
			return Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, empresa.Empresa), "requisicoes.xml");
		}

		/// <summary>The number of the company's next requisition: one after the highest written.</summary>
		public static uint ProximoNumero(AbreEmpresaResult empresa)
		{
			string arquivo = Arquivo(empresa);
			if (!File.Exists(arquivo))
				return 1;
			return XDocument.Load(arquivo).Root.Elements("requisicao").Select(r => (uint?)r.Attribute("numero") ?? 0).DefaultIfEmpty(0u).Max() + 1;
		}

		private static void Registra(AbreEmpresaResult empresa, uint numero, string funcao)
		{
			string arquivo = Arquivo(empresa);
			XDocument documento = File.Exists(arquivo) ? XDocument.Load(arquivo) : new XDocument(new XElement("requisicoes"));
			documento.Root.Add(new XElement("requisicao", new XAttribute("numero", numero), new XAttribute("funcao", funcao ?? string.Empty),
				new XAttribute("data", DateTimeHelper.Today.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture))));
			documento.Save(arquivo);
		}
	}
}
