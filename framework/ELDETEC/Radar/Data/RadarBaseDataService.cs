namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Base dos serviços de dados: cada empresa guarda seus registros em arquivos XML na sua pasta.
	/// </summary>
	public abstract class RadarBaseDataService
	{
		/// <summary>
		/// O caminho do arquivo na pasta da empresa.
		/// </summary>
		protected static string ArquivoEmpresa(AbreEmpresaResult empresa, string nomeArquivo)
		{
			if (empresa == null)
				throw new WK.WKException("Nenhuma empresa aberta.");
			return RadarInstalacao.GetDiretorioDados(Modulo.Radar, empresa) + nomeArquivo;
		}
	}
}
