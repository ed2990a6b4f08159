namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The values that make up a GPS: the insured's, the employer's, the other entities' and the deductions.</summary>
	public interface IRelacaoGPS
	{
		decimal ValorSegurados { get; }
		decimal ValorSeguradosDiretores { get; }
		decimal ValorSeguradosContribuintes { get; }
		decimal ValorEmpresa { get; }
		decimal ValorOcorrencias { get; }
		decimal ValorOcorrenciasCI { get; }
		decimal ValorSAT { get; }
		decimal ValorContribuicaoDiretores { get; }
		decimal ValorContribuicaoContribuintes { get; }
		decimal ValorContribuicaoCooperativas { get; }
		decimal ValorTerceiros { get; }
		decimal ValorSalarioFamilia { get; }
		decimal ValorLicencaMaternidade { get; }
		decimal ValorRetencaoFPAS { get; }
		decimal ValorCompensacao { get; }
	}
}
