/*
 * Exports records through the reflection-based exporter, looking the value up on a cargo record
 * instead of the incoming object when the field code is 61.
 */
using WK.Importacao;
using ELDETEC.Radar.Folha.Objetos;

namespace FPAtestados
{
	public class ExportacaoAtestados : ExportacaoReflection
	{
		public ExportacaoAtestados(WK.Importacao.CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{

		}

		protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
		{
			ELDETEC.Radar.Biz.CargoBiz cargobiz = new ELDETEC.Radar.Biz.CargoBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual);

			switch (campo.Codigo) //Código da tabela de conversão para campo adicional
			{
				case 61: //cargo descricao
					// The incoming value must be a boxed ushort cargo code; any other boxed type
					// throws InvalidCastException here.
					ELDETEC.Radar.Objetos.Cargo cargo = cargobiz.Le((ushort)objeto);
					return base.GetValorReflection(cargo, campo);

			}
			// All other field codes read from the original object.
			return base.GetValorReflection(objeto, campo);
		}

	}
}
