/*
 * Exports Cargo objects through reflection, replacing field code 6 with
 * RiscosOcupacionais.Atual.Valores and passing every other field to the base exporter.
 */
using WK.Importacao;
using ELDETEC.Radar.Objetos;

namespace DFCargo
{
	class ExportacaoCargo : WK.Importacao.ExportacaoReflection
	{
		#region Construtores
			public ExportacaoCargo(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz) : base(camposDisponiveis, tipoObjeto, tipoBiz)
		{ }
		#endregion // Construtores

		#region Métodos Sobrepostos
			/// <summary>
			/// Sobrepõe métodos para lidar com campos relativos a histórico.
			/// </summary>
			protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
		{
			// Field code 6 never reaches base reflection, so it exports null when the object is
			// not a Cargo or has no Atual entry.
			if(campo.Codigo == 6)
			{
				Cargo cargo = objeto as Cargo;
				if(cargo != null && cargo.RiscosOcupacionais.Atual != null)
				{
					return cargo.RiscosOcupacionais.Atual.Valores;
				}
				else
				{
					return null;
				}
			}
			return base.GetValorReflection(objeto, campo);
		}
		#endregion // Métodos Sobrepostos
	}
}
