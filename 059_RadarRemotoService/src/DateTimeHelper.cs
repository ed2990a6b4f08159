using System;
using System.Globalization;

namespace RadarRemotoService
{
	/// <summary>
	/// Parses Brazilian day-first dates and supplies a clock that a machine-level WK_DATETIME
	/// variable can shift.
	/// </summary>
	public static class DateTimeHelper
	{
		private static string envVar = "";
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
				// The field starts empty, not null, so the variable is read again on each access
				// until a read returns null.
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
						string[] array = DateTimeHelper.envVar.Split(new char[]
						{
							';'
						});
						// The value is split on ';'; "0" in the first field means use the real
						// clock.
						if (array[0] == "0")
						{
							result = DateTime.Now;
						}
						else
						{
							// Fields 1 and 2 give the simulated date and time, 3 and 4 the real
							// moment it was set; only the first 8 characters of each time are
							// kept, as in "14:30:00".
							DateTime d = DateTimeHelper.ParaDataHora(string.Format(array[1] + " " + array[2].Remove(8), new object[0]));
							DateTime t = DateTimeHelper.ParaDataHora(string.Format(array[3] + " " + array[4].Remove(8), new object[0]));
							// Adds the real time elapsed since that moment to the simulated start,
							// so the simulated clock keeps running.
							result = d.Add(DateTimeHelper.TempoDiferenca(t, DateTime.Now));
						}
						return result;
					}
				}
				catch
				{
					result = DateTime.Now;
					return result;
				}
				return DateTime.Now;
			}
		}
		public static DateTime ParaData(string data)
		{
			if (data.Length == 0)
			{
				return DateTime.MinValue;
			}
			// '0' marks "no separator found"; it is not itself in the separator list.
			char separator = '0';
			int num = data.IndexOfAny(DateTimeHelper.separadores);
			if (num != -1)
			{
				separator = data[num];
			}
			string[] array = null;
			if (separator != '0')
			{
				if (separator != ' ')
				{
					array = data.Split(new char[]
					{
						separator
					});
				}
				else
				{
					// Space-separated input may hold repeated spaces, so empty pieces are skipped
					// until three parts are collected.
					string[] array2 = data.Split(new char[]
					{
						separator
					});
					if (array2.Length >= 3)
					{
						array = new string[3];
						int num2 = 0;
						int num3 = 0;
						while (num3 < array2.Length)
						{
							string text = array2[num3].Trim();
							if (text.Length > 0)
							{
								array[num2] = text;
								if (++num2 >= array.Length)
								{
									break;
								}
							}
							num3++;
						}
						if (num2 != 3)
						{
							throw new FormatException("Data inválida (" + data + ").");
						}
					}
				}
			}
			else
			{
				// Without separators only ddMMyyyy (8 chars) or ddMMyy (6 chars) are accepted.
				if (data.Length == 8)
				{
					array = new string[3];
					array[0] = data.Substring(0, 2);
					array[1] = data.Substring(2, 2);
					array[2] = data.Substring(4);
				}
				else
				{
					if (data.Length == 6)
					{
						array = new string[3];
						array[0] = data.Substring(0, 2);
						array[1] = data.Substring(2, 2);
						array[2] = data.Substring(4);
					}
				}
			}
			if (array == null)
			{
				throw new FormatException("Data inválida (" + data + ")");
			}
			array[0] = array[0].Trim();
			array[1] = array[1].Trim();
			if (array.Length == 3)
			{
				array[2] = array[2].Trim();
				// Two-digit years below 30 become 20xx, the rest 19xx: "29" gives 2029, "30" gives
				// 1930.
				if (array[2].Length <= 2)
				{
					if (array[2].Length == 1)
					{
						array[2] = "0" + array[2];
					}
					if (int.Parse(array[2]) < 30)
					{
						array[2] = "20" + array[2];
					}
					else
					{
						array[2] = "19" + array[2];
					}
				}
			}
			int year = (array.Length == 3) ? DateTimeHelper.ParaInt(array[2]) : DateTimeHelper.Now.Year;
			int month = DateTimeHelper.ParaInt(array[1]);
			int day = DateTimeHelper.ParaInt(array[0]);
			// All-zero input such as "00/00/0000" maps to DateTime.MinValue instead of throwing.
			if (day == 0 && month == 0 && year == 0)
			{
				return DateTime.MinValue;
			}
			if (year > 3000)
			{
				throw new FormatException("O ano da data é inválido.");
			}
			return new DateTime(year, month, day);
		}
		public static bool EhDataZerada(DateTime data)
		{
			return data.Day == 1 && data.Month == 1 && data.Year == 1;
		}
		/// <summary>
		/// If final has no time part it is treated as the end of that day, so whole days count
		/// inclusively: from 01/01 to 02/01 gives 2 days.
		/// </summary>
		public static TimeSpan TempoDiferenca(DateTime inicial, DateTime final)
		{
			if (DateTimeHelper.EhDataZerada(inicial))
			{
				return TimeSpan.Zero;
			}
			// A zeroed final date means "until today".
			if (DateTimeHelper.EhDataZerada(final))
			{
				final = DateTimeHelper.Now.Date;
			}
			if (final.TimeOfDay.TotalHours != 0.0)
			{
				return final.Subtract(inicial);
			}
			return final.AddDays(1.0).Subtract(inicial);
		}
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
				int num = dataHora.IndexOfAny(DateTimeHelper.separadores);
				string text = dataHora;
				if (num != -1)
				{
					char c = dataHora[num];
					char c2 = CultureInfo.CreateSpecificCulture("pt-BR").DateTimeFormat.DateSeparator[0];
					if (c != c2)
					{
						text = dataHora.Replace(c, c2);
					}
				}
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
				if (DateTime.TryParseExact(text, formats, CultureInfo.CreateSpecificCulture("pt-BR"), DateTimeStyles.AllowWhiteSpaces, out dateTime))
				{
					result = dateTime;
				}
				else
				{
					// Inputs no format matches fall back to the looser ParaData parser.
					result = DateTimeHelper.ParaData(dataHora);
				}
			}
			catch (Exception innerException)
			{
				throw new FormatException(string.Format("Erro ao realizar parse de \"{0}\"", dataHora), innerException);
			}
			return result;
		}
	}
}
