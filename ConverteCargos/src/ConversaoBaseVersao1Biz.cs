using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ConverteCargos
{
	public sealed class ConversaoBaseVersao1Biz
	{
		private AbreEmpresaResult empresa;

		private ConversaoCargoV1DataService conversaoCargoV1DataService;
		private ConversaoCargoV1DataService ConversaoCargoV1DataService
		{
			get
			{
				if(conversaoCargoV1DataService == null)
					conversaoCargoV1DataService = new ConversaoCargoV1DataService();
				return conversaoCargoV1DataService;
			}
		}

		public ConversaoBaseVersao1Biz (AbreEmpresaResult empresa)
		{
			if (empresa == null)
				throw new ArgumentNullException("empresa", "A empresa não foi inicializada corretamente");
			this.empresa = empresa;
		}

		/// <summary>
		/// Rewrites the old cargos as the cargos of version 5.6, each with its id, description and
		/// classification (fitted to the company's mask): a record that has others below its
		/// classification, or was a group, is a group, any other a cargo with its CBO; the code is
		/// the own code where the cargo was reached by it, else the short code. The old file is kept
		/// as ConversaoCargoV1DataService.LocalArquivo. The cargos pass the rules of CargoBiz, parents
		/// first; when one fails, the old file goes back in place and nothing is converted.
		/// </summary>
		public void FazConversaoCargosV1()
		{
			try
			{
				CargoV1[] cargosV1 = ConversaoCargoV1DataService.Busca(empresa);
				List<Cargo> cargos = new List<Cargo>();
				foreach(CargoV1 cargoV1 in cargosV1.OrderBy(c => c.Classificacao, StringComparer.Ordinal))
				{
					Cargo cargo = new Cargo();
					cargo.Id = cargoV1.Id;
					cargo.Descricao = cargoV1.Descricao;
					cargo.Classificacao = cargoV1.Classificacao;
					bool temSubordinados = cargosV1.Any(c => c.Classificacao.StartsWith(cargoV1.Classificacao + "."));
					cargo.Tipo = (cargoV1.Tipo == TipoCargoV1.Grupo || temSubordinados) ? TipoCargo.Grupo : TipoCargo.Cargo;
					cargo.CodigoProprio = cargoV1.CodigoProprio;
					cargo.CodigoUtilizado = (cargoV1.FormaAcesso == TipoFormaAcessoV1.CodigoProprio && cargoV1.CodigoProprio.Length > 0)
						? cargoV1.CodigoProprio : cargoV1.CodigoReduzido;
					cargo.CodigoCBO = cargoV1.CodigoCBO;
					cargos.Add(cargo);
				}

				ConversaoCargoV1DataService.GuardaArquivo(empresa);
				try
				{
					CargoBiz cargoBiz = new CargoBiz(empresa);
					foreach(Cargo item in cargos)
					{
						Cargo cargo = item;
						cargoBiz.Grava(ref cargo);
					}
				}
				catch
				{
					File.Delete(CargoDataService.LocalArquivo(empresa));
					ConversaoCargoV1DataService.RestauraArquivo(empresa);
					throw;
				}
			}
			catch (Exception ex)
			{
				throw new WKException("Não foi possível converter os cargos.", ex);
			}
		}
	}
}
