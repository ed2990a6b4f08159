/*
 * Provides a clock that can be shifted by a machine-level environment variable, plus lenient
 * parsers that turn day-first date strings into DateTime values. Now reads the variable through
 * EnvVar, parses its two stored date-times with ParaDataHora, and adds the time elapsed since the
 * second one to the first by way of TempoDiferenca. ParaDataHora tries pt-BR exact formats and
 * falls back to ParaData, which in turn uses Now when a year is missing.
 */
using System;
using System.Globalization;

namespace RadarRemotoService
{
	public static class DateTimeHelper
	{
		/// <summary>
		/// Starts as an empty string so the first read of EnvVar queries the environment; once a
		/// lookup yields null, later reads skip the lookup and keep returning null.
		/// </summary>
		private static string envVar = "";
		/// <summary>
		/// IndexOfAny picks whichever of these occurs first in the text, not the first in this
		/// array.
		/// </summary>
		private static readonly char[] separadores = new char[]
		{
			'/',
			'.',
			'-',
			' ',
			','
		};
		private const ushort MAX_ANO = 3000;
		private static string EnvVar
		{
			get
			{
				if (DateTimeHelper.envVar != null)
				{
					DateTimeHelper.envVar = Environment.GetEnvironmentVariable("WK_DATETIME", EnvironmentVariableTarget.Machine);
				}
				return DateTimeHelper.envVar;
			}
		}
		public static DateTime Now
		{
			get
			{
				DateTime result;
				try
				{
					if (DateTimeHelper.EnvVar != null)
					{
						// Fields are split on ';': a field 0 of "0" selects the real clock,
						// otherwise fields 1 and 2 hold the shifted date and time and fields 3 and
						// 4 the reference moment.
						string[] campos = DateTimeHelper.envVar.Split(new char[]
						{
							';'
						});
						if (campos[0] == "0")
						{
							result = DateTime.Now;
						}
						else
						{
							// Remove(8) keeps the first eight characters of the time field, e.g.
							// "14:30:00.500" becomes "14:30:00".
							DateTime d = DateTimeHelper.ParaDataHora(string.Format(campos[1] + " " + campos[2].Remove(8), new object[0]));
							DateTime t = DateTimeHelper.ParaDataHora(string.Format(campos[3] + " " + campos[4].Remove(8), new object[0]));
							// Example: d = 10/01/2020 08:00, t = 01/03/2024 12:00 and a real now
							// of 01/03/2024 13:30 give 10/01/2020 09:30.
							result = d.Add(DateTimeHelper.TempoDiferenca(t, DateTime.Now));
						}
						return result;
					}
				}
				catch
				{
					// Too few fields, a time field shorter than eight characters or an unparseable
					// value all end here on the real clock.
					result = DateTime.Now;
					return result;
				}
				// Reached when the variable is absent.
				return DateTime.Now;
			}
		}
		/// <summary>
		/// Accepts day-first dates with any listed separator, or bare digits as ddMMyyyy or ddMMyy;
		/// a date with only day and month takes its year from Now.
		/// </summary>
		public static DateTime ParaData(string data)
		{
			if (data.Length == 0)
			{
				return DateTime.MinValue;
			}
			char separator = '0';
			int posicaoSeparador = data.IndexOfAny(DateTimeHelper.separadores);
			if (posicaoSeparador != -1)
			{
				separator = data[posicaoSeparador];
			}
			string[] partes = null;
			if (separator != '0')
			{
				if (separator != ' ')
				{
					partes = data.Split(new char[]
					{
						separator
					});
				}
				else
				{
					string[] pedacos = data.Split(new char[]
					{
						separator
					});
					// Runs of spaces give empty pieces, which are skipped, so "01  02 2023" yields
					// 01, 02 and 2023.
					if (pedacos.Length >= 3)
					{
						partes = new string[3];
						int partesLidas = 0;
						int indice = 0;
						while (indice < pedacos.Length)
						{
							string pedaco = pedacos[indice].Trim();
							if (pedaco.Length > 0)
							{
								partes[partesLidas] = pedaco;
								if (++partesLidas >= partes.Length)
								{
									break;
								}
							}
							indice++;
						}
						if (partesLidas != 3)
						{
							throw new FormatException("Data inválida (" + data + ").");
						}
					}
				}
			}
			else
			{
				if (data.Length == 8)
				{
					partes = new string[3];
					partes[0] = data.Substring(0, 2);
					partes[1] = data.Substring(2, 2);
					partes[2] = data.Substring(4);
				}
				else
				{
					if (data.Length == 6)
					{
						partes = new string[3];
						partes[0] = data.Substring(0, 2);
						partes[1] = data.Substring(2, 2);
						partes[2] = data.Substring(4);
					}
				}
			}
			// Reached for space-separated text with fewer than three pieces, or bare digits of a
			// length other than six or eight.
			if (partes == null)
			{
				throw new FormatException("Data inválida (" + data + ")");
			}
			partes[0] = partes[0].Trim();
			partes[1] = partes[1].Trim();
			if (partes.Length == 3)
			{
				partes[2] = partes[2].Trim();
				// Short years pivot at 30: "5" becomes 2005, "29" becomes 2029 and "30" becomes
				// 1930.
				if (partes[2].Length <= 2)
				{
					if (partes[2].Length == 1)
					{
						partes[2] = "0" + partes[2];
					}
					if (int.Parse(partes[2]) < 30)
					{
						partes[2] = "20" + partes[2];
					}
					else
					{
						partes[2] = "19" + partes[2];
					}
				}
			}
			int year = (partes.Length == 3) ? DateTimeHelper.ParaInt(partes[2]) : DateTimeHelper.Now.Year;
			int month = DateTimeHelper.ParaInt(partes[1]);
			int day = DateTimeHelper.ParaInt(partes[0]);
			// All-zero input such as "00/00/0000" means no date; a two-digit year never reaches
			// zero here because of the century prefix.
			if (day == 0 && month == 0 && year == 0)
			{
				return DateTime.MinValue;
			}
			if (year > DateTimeHelper.MAX_ANO)
			{
				throw new FormatException("O ano da data é inválido.");
			}
			// DateTime's constructor rejects an out-of-range day or month with
			// ArgumentOutOfRangeException.
			return new DateTime(year, month, day);
		}
		/// <summary>
		/// True for 1 January of year 1 at any time of day, DateTime.MinValue included.
		/// </summary>
		public static bool EhDataZerada(DateTime data)
		{
			return data.Day == 1 && data.Month == 1 && data.Year == 1;
		}
		public static TimeSpan TempoDiferenca(DateTime inicial, DateTime final)
		{
			if (DateTimeHelper.EhDataZerada(inicial))
			{
				return TimeSpan.Zero;
			}
			if (DateTimeHelper.EhDataZerada(final))
			{
				final = DateTimeHelper.Now.Date;
			}
			// An end exactly at midnight counts its whole day: inicial 10/01 08:00 and final 12/01
			// 00:00 give 2 days 16 hours instead of 1 day 16 hours.
			if (final.TimeOfDay.TotalHours != 0.0)
			{
				return final.Subtract(inicial);
			}
			return final.AddDays(1.0).Subtract(inicial);
		}
		/// <summary>
		/// Null, empty, non-numeric or out-of-range text gives 0, the same as a literal zero.
		/// </summary>
		public static int ParaInt(string valor)
		{
			int result;
			if (!int.TryParse(valor, out result))
			{
				return 0;
			}
			return result;
		}
		public static DateTime ParaDataHora(string dataHora)
		{
			DateTime result;
			try
			{
				// The first separator found is swapped for the pt-BR date separator
				// before matching the pt-BR formats.
				int posicaoSeparador = dataHora.IndexOfAny(DateTimeHelper.separadores);
				string dataNormalizada = dataHora;
				if (posicaoSeparador != -1)
				{
					char separador = dataHora[posicaoSeparador];
					char separadorPtBr = CultureInfo.CreateSpecificCulture("pt-BR").DateTimeFormat.DateSeparator[0];
					if (separador != separadorPtBr)
					{
						dataNormalizada = dataHora.Replace(separador, separadorPtBr);
					}
				}
				// "/" in these patterns matches the culture's date separator, which is why the
				// input is normalized first.
				string[] formats = new string[]
				{
					"dd/MM/yyyy",
					"G",
					"g",
					"f",
					"F",
					"d",
					"dd/MM/yyyy HH:mm",
					"d/M/yyyy HH:mm:ss",
					"dd/M/yyyy HH:mm:ss",
					"d/MM/yyyy HH:mm:ss",
					"dd/MM/yyyy HH:mm:ss",
					"d/M/yyyy",
					"dd/M/yyyy",
					"d/MM/yyyy",
					"dd/MM/yyyy",
					"dd/MM/yy HH:mm",
					"dd/MM/yy HH:mm:ss"
				};
				DateTime dateTime;
				if (DateTime.TryParseExact(dataNormalizada, formats, CultureInfo.CreateSpecificCulture("pt-BR"), DateTimeStyles.AllowWhiteSpaces, out dateTime))
				{
					result = dateTime;
				}
				else
				{
					// The fallback receives the original, unnormalized text and returns a date
					// with no time of day.
					result = DateTimeHelper.ParaData(dataHora);
				}
			}
			catch (Exception innerException)
			{
				// Every failure, ParaData's exceptions included, is rethrown as a FormatException
				// naming the input, with the cause kept as inner exception.
				throw new FormatException(string.Format("Erro ao realizar parse de \"{0}\"", dataHora), innerException);
			}
			return result;
		}
	}
}
