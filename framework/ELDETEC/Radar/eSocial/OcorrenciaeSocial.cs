namespace ELDETEC.Radar.eSocial
{
	/// <summary>What a load of the eSocial panel could not do, or found wrong: the company, the layout, the register and why.</summary>
	public class OcorrenciaeSocial
	{
		public OcorrenciaeSocial(string empresa, TipoRegistroeSocial tipo, string registro, string mensagem)
		{
			Empresa = empresa;
			Tipo = tipo;
			Registro = registro;
			Mensagem = mensagem;
		}

		public string Empresa { get; private set; }

		public TipoRegistroeSocial Tipo { get; private set; }

		public string Registro { get; private set; }

		public string Mensagem { get; private set; }

		public override string ToString()
		{
			return string.Format("{0} - {1} - {2}: {3}", Empresa, Registros.RegistroeSocial.GetCodigoTipoEvento(Tipo), Registro, Mensagem);
		}
	}
}
