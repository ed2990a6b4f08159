/*
 * Reads every INSS compensation of the company and repairs ControleConsumos entries whose updated
 * value dropped below the previous entry's, by adding back the GPS consumption of earlier entries.
 * It saves only the compensations where at least one entry changed. Any failure is rethrown
 * wrapped in a WKException.
 */
using System;

using WK;
using ELDETEC.Radar;

namespace ConverteCmpINSS
{
	public sealed class ConversaoBaseVersao1Biz
	{
		private AbreEmpresaResult empresa;

		private ConversaoCmpINSSV1DataService conversaoCmpINSSV1DataService;
		private ConversaoCmpINSSV1DataService ConversaoCmpINSSV1DataService
		{
			get
			{
				// Created on first use, so Busca and Grava in FazConversaoCmpINSSV1 share one
				// instance.
				if(conversaoCmpINSSV1DataService == null)
					conversaoCmpINSSV1DataService = new ConversaoCmpINSSV1DataService();
				return conversaoCmpINSSV1DataService;
			}
		}
		
		public ConversaoBaseVersao1Biz (AbreEmpresaResult empresa)
		{
			if (empresa == null)
				throw new ArgumentNullException("empresa", "A empresa não foi inicializada corretamente");
			this.empresa = empresa;
		}

		public void FazConversaoCmpINSSV1()
		{
			try
			{
				CmpINSSV1[] cmpINSSArray = ConversaoCmpINSSV1DataService.Busca(empresa);
				foreach(CmpINSSV1 item in cmpINSSArray)
				{
					CmpINSSV1 cmpINSS = item;
					bool modificada = false;
					decimal valorAtualizadoAntigo = 0m;
					decimal valorAjuste = 0m;
					
					foreach(CmpINSSV1.ConsumoV1 consumo in cmpINSS.ControleConsumos)
					{
						// Entries are walked in stored order, and valorAjuste holds only the GPS
						// totals of earlier entries. For example, entries 100 (GPS 30) and then 70
						// (GPS 10) give 70 < 100, so the second entry becomes 70 + 30 = 100; the
						// next comparison then uses 100, and valorAjuste grows to 40.
						if(consumo.ValorAtualizado < valorAtualizadoAntigo)
						{
							modificada = true;
							consumo.ValorAtualizado += valorAjuste;
						}
						valorAtualizadoAntigo = consumo.ValorAtualizado;
						valorAjuste += consumo.ValorGPS;
					}
					
					if(modificada)
						ConversaoCmpINSSV1DataService.Grava(empresa, ref cmpINSS);			
				}
			}
			catch (Exception ex)
			{
				throw new WKException("Não foi possível converter as compensações de INSS.", ex);
			}
		}
	}
}
