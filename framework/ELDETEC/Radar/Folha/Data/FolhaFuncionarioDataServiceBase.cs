using System;
using WK;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// Base of the data services of the employees' pay sheets: the services of what goes with the
	/// sheets (calculations, the sheets' information, provisions, compositions of values) and the
	/// months' sheets (CacheFOPA).
	/// </summary>
	public abstract class FolhaFuncionarioDataServiceBase : RadarBaseDataService
	{
		private readonly CacheFolhasMes cacheFOPA = new CacheFolhasMes();

		public static CalculoDataService DataServiceCalculo
		{
			get { return CalculoDataService.Instance; }
		}

		public static FolhaFuncionarioInfoDataService DataServiceInfoFolha
		{
			get { return FolhaFuncionarioInfoDataService.Instance; }
		}

		public static ProvisaoDataService DataServiceProvisao
		{
			get { return ProvisaoDataService.Instance; }
		}

		/// <summary>The sheets of the compositions of values are kept with the others (folhasFuncionario.xml).</summary>
		public static FolhaFuncionarioDataService DataServiceComposicaoValoresFolha
		{
			get { return FolhaFuncionarioDataService.Instance; }
		}

		/// <summary>The calculated sheets by the month's file (LocalArquivo, fopaMMAA.xml).</summary>
		protected CacheFolhasMes CacheFOPA
		{
			get { return cacheFOPA; }
		}

		/// <summary>What a save of sheets goes with: the company and the calculation.</summary>
		public class FolhaFuncionarioUserData
		{
			public FolhaFuncionarioUserData(AbreEmpresaResult empresa, Calculo calculo, object transacao, bool gravaTotalizadores)
			{
				Empresa = empresa;
				Calculo = calculo;
			}

			public AbreEmpresaResult Empresa { get; private set; }

			public Calculo Calculo { get; private set; }
		}

		/// <summary>
		/// The sheets of a month's file. In this data folder the sheets of every month are in
		/// folhasFuncionario.xml, so the file names the month only: Update saves there the sheets
		/// of the calculation of the key (kind of sheet, calculation id).
		/// </summary>
		protected class CacheFolhasMes
		{
			public FolhasMes this[string arquivo]
			{
				get { return new FolhasMes(arquivo); }
			}
		}

		protected class FolhasMes
		{
			public FolhasMes(string arquivo)
			{
				Arquivo = arquivo;
			}

			public string Arquivo { get; private set; }

			public void Update(XmlKeyAttributeValues chave, FolhaFuncionarioCollection folhas, FolhaFuncionarioUserData userData)
			{
				if (!Equals(chave.Valores[0], folhas.TipoFolha) || Convert.ToUInt32(chave.Valores[1]) != folhas.IdCalculo)
					throw new WKException(String.Format("As folhas do cálculo {0} não são as da chave informada.", folhas.IdCalculo));
				foreach (FolhaFuncionario folha in folhas)
					FolhaFuncionarioDataService.Instance.Grava(userData.Empresa, folha);
			}
		}
	}
}
