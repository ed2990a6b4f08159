using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A GPS to print (DocumentoGPS): the guide's month, branch, cost centre and amounts.</summary>
	public interface IGuiaGPS : IRelacaoGPS
	{
		uint Id { get; }

		Competencia Competencia { get; }

		ushort IdFilial { get; }

		ushort IdCentroCusto { get; }

		TipoGPS TipoGPS { get; }

		decimal Valor { get; }
	}
}
