/*
 * Plain field holder: machine identifiers, a limit date and a hash.
 */
using System;

public class DadosLiberacaoBaseDemonstracaoNet
{
	public String Hostname;
	public String NumeroSerieVolumeC;
	public String MACAddress;
	public String DataLimiteJSON;
	public String Hash;
}
