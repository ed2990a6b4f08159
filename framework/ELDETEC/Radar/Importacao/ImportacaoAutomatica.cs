using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using WK;
using WK.Importacao;

namespace ELDETEC.Radar.Importacao
{
	/// <summary>
	/// Importação sem diálogo (DFAutoImp, FPAutoImp): aplica a um arquivo um layout de
	/// &lt;pasta de dados&gt;/Importacao na empresa informada, com a classe de importação do módulo,
	/// como o RadarImportacaoForm, e devolve as ocorrências em vez de mostrá-las.
	/// </summary>
	public class ImportacaoAutomatica
	{
		/// <summary>
		/// True: o layout é o modelo pré-definido da função (Importacao/&lt;nomeImportacao&gt;.xml);
		/// false: o leiaute cadastrado com o nome informado, que deve ser da mesma função.
		/// </summary>
		public bool UtilizarModelosPreDefinidos { get; set; }

		public OcorrenciaCollection Importa(AbreEmpresaResult empresa, string arquivo, string nomeImportacao, string leiaute, Modulo modulo)
		{
			bool concluido;
			return Importa(empresa, arquivo, nomeImportacao, leiaute, modulo, out concluido);
		}

		/// <summary>
		/// Importa o arquivo na empresa, que passa a ser a empresa aberta (RadarInstance); quem a
		/// abriu a fecha (RadarInterop.FinalizaSessao). Cada registro com erro é uma ocorrência e a
		/// importação segue; concluido é false quando o arquivo ou o layout não puderam ser lidos.
		/// Os layouts de todos os módulos ficam na mesma pasta: o módulo não os separa.
		/// </summary>
		public OcorrenciaCollection Importa(AbreEmpresaResult empresa, string arquivo, string nomeImportacao, string leiaute, Modulo modulo, out bool concluido)
		{
			OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
			concluido = false;
			try
			{
				if (!RadarInstance.TemEmpresaAberta || RadarInstance.EmpresaAtual.Empresa != empresa.Empresa)
					RadarInstance.Inicializa(empresa);

				LayoutImportacao layout = LayoutImportacao.Le(UtilizarModelosPreDefinidos ? nomeImportacao : leiaute);
				LayoutImportacao modelo = UtilizarModelosPreDefinidos ? layout : LayoutImportacao.Le(nomeImportacao);
				if (layout.TipoObjeto != modelo.TipoObjeto)
					throw new ImportacaoException(string.Format("O leiaute '{0}' não é da importação '{1}'.", leiaute, nomeImportacao));
				Type tipo = GetTipoImportacao(layout);

				List<string> erros = new List<string>();
				using (StreamReader leitor = new StreamReader(arquivo, Encoding.UTF8))
				{
					// The fixed values (the kind of record) are the function's, whatever layout is used.
					ImportacaoReflection.Importa(leitor, () =>
					{
						ImportacaoReflection importacao = (ImportacaoReflection)Activator.CreateInstance(tipo, layout.Campos, layout.TipoObjeto, layout.TipoBiz);
						importacao.ValoresFixos = modelo.Fixos;
						return importacao;
					}, erros);
				}
				ocorrencias.AddRange(erros.Select(erro => new OcorrenciaException(erro, string.Empty)));
				concluido = true;
			}
			catch (Exception ex)
			{
				ocorrencias.Add(new OcorrenciaException(ex.Message, string.Empty));
			}
			return ocorrencias;
		}

		/// <summary>
		/// A classe de importação do layout, no programa do módulo (já carregado, ou o .exe ao lado
		/// deste); sem ela, RadarImportacaoReflection.
		/// </summary>
		private static Type GetTipoImportacao(LayoutImportacao layout)
		{
			if (string.IsNullOrEmpty(layout.TipoImportacao))
				return typeof(RadarImportacaoReflection);
			string[] partes = layout.TipoImportacao.Split(',');
			string programa = partes.Length > 1 ? partes[1].Trim() : string.Empty;
			Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == programa)
				?? Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, programa + ".exe"));
			return assembly.GetType(partes[0].Trim(), true);
		}
	}
}
