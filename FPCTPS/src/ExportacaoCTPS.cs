/*
 * Exports annotation records by reflection. It fetches them with an empty filter and sends the
 * field with code 2 through Conversao.ParaMesAno.
 */
using WK.Importacao;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar;
using System;
using WK;

namespace FPCTPS {
	public class ExportacaoCTPS : ExportacaoReflection {
		public AnotacaoCTPSBiz AnotacaoCtpsBiz {
			get; set;
		}

		public ExportacaoCTPS(CampoDisponivelReflection[] camposDisponiveis, String tipoObjeto, String tipoBiz) : base(camposDisponiveis, tipoObjeto, tipoBiz) {
			AnotacaoCtpsBiz = new AnotacaoCTPSBiz(RadarInstance.EmpresaAtual);
		}

		protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo) {
			// A null object, or any other field code, falls through to the base reflection lookup.
			if (campo.Codigo == 2) {
				AnotacaoCTPS ctps = (AnotacaoCTPS)objeto;
				if (ctps != null) {
					return Conversao.ParaMesAno(ctps.DataAnotacao);
				}
			} 
				return base.GetValorReflection(objeto, campo);
		}

		protected override object[] BuscaRegistros() {
			var result = AnotacaoCtpsBiz.Busca(new AnotacaoCTPSFiltro());
			if (result != null) {
				return result.ToArray();
			}
			// A null search result gives an empty array instead of null.
			return new object[0];
		}
	}
}
