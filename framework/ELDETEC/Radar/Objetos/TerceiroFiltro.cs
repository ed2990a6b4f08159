namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Os terceiros que uma lista oferece: os dos treinamentos (TipoTerceiro EntidadeTreinamento,
	/// Instituicao ou TerceirosXTreinamentos), só as escolas ou só os instrutores.
	/// </summary>
	public class TerceiroFiltro
	{
		public TipoTerceiro TipoTerceiro { get; set; } = TipoTerceiro.Nenhum;

		public TipoTerceiroTreinamento TipoTerceiroTreinamento { get; set; }

		public bool Aceita(Terceiro terceiro)
		{
			bool treinamentos = TipoTerceiro == TipoTerceiro.EntidadeTreinamento || TipoTerceiro == TipoTerceiro.Instituicao
				|| TipoTerceiro == TipoTerceiro.TerceirosXTreinamentos;
			if (treinamentos && terceiro.TipoTerceiroTreinamento == TipoTerceiroTreinamento.Nenhum)
				return false;
			if (TipoTerceiroTreinamento == TipoTerceiroTreinamento.Escola || TipoTerceiroTreinamento == TipoTerceiroTreinamento.Instrutor)
				return terceiro.TipoTerceiroTreinamento == TipoTerceiroTreinamento;
			return true;
		}
	}
}
