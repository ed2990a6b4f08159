/*
 * Keeps a JSON object and two timestamps in static fields that every instance shares. Constructing
 * an instance resets both timestamps to DateTime.MinValue, which is also their default.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class DadosJsonParametros
{
	public DadosJsonParametros()
	{
		m_DataHoraUltimaLeitura = DateTime.MinValue;
		m_DataHoraCriacaoArquivo = DateTime.MinValue;
	}

	public static JObject json = null;

	public static DateTime m_DataHoraUltimaLeitura = default(DateTime);

	public static DateTime m_DataHoraCriacaoArquivo = default(DateTime);
}
