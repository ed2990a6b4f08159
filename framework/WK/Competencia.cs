using System;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace WK
{
	/// <summary>
	/// Um mês de um ano ("MM/yyyy"), a unidade de lançamento da folha; o mês 13 é o do 13º salário,
	/// depois de dezembro (suas datas são as de dezembro). MinValue é a competência
	/// vazia ("00/0000"). Uma classe imutável: os chamadores a comparam com null e a leem de Tag.
	/// O XmlSerializer (os filtros memorizados) a escreve como "MM/yyyy".
	/// </summary>
	public sealed class Competencia : IComparable, IComparable<Competencia>, IEquatable<Competencia>, IXmlSerializable
	{
		public static readonly Competencia MinValue = new Competencia(DateTime.MinValue);

		// Set by the constructors, and by ReadXml on the instance that XmlSerializer has just made.
		private int mes;
		private int ano;

		public Competencia(int mes, int ano)
		{
			if (mes < 1 || mes > 13 || ano < 1 || ano > 9999)
				throw new ArgumentOutOfRangeException("mes", string.Format("Competência inválida: {0:00}/{1:0000}.", mes, ano));
			this.mes = mes;
			this.ano = ano;
		}

		/// <summary>Nenhuma competência (igual a MinValue), como o XmlSerializer e os filtros a criam.</summary>
		public Competencia()
			: this(DateTime.MinValue)
		{
		}

		/// <summary>A competência da data; DateTime.MinValue dá MinValue.</summary>
		public Competencia(DateTime data)
		{
			if (data == DateTime.MinValue)
			{
				mes = 0;
				ano = 0;
			}
			else
			{
				mes = data.Month;
				ano = data.Year;
			}
		}

		public Competencia(MesAno mesAno)
			: this(mesAno.Mes, mesAno.Ano)
		{
		}

		/// <summary>The competence of the current month.</summary>
		public static Competencia Atual
		{
			get { return new Competencia(MesAno.Atual); }
		}

		public int Mes
		{
			get { return mes; }
		}

		public int Ano
		{
			get { return ano; }
		}

		/// <summary>O primeiro dia do mês (DateTime.MinValue para MinValue).</summary>
		public DateTime DataInicial
		{
			get { return this == MinValue ? DateTime.MinValue : new DateTime(ano, Math.Min(mes, 12), 1); }
		}

		/// <summary>O último dia do mês (DateTime.MinValue para MinValue).</summary>
		public DateTime DataFinal
		{
			get { return this == MinValue ? DateTime.MinValue : new DateTime(ano, Math.Min(mes, 12), DateTime.DaysInMonth(ano, Math.Min(mes, 12))); }
		}

		/// <summary>
		/// A competência meses adiante (atrás, se negativo). MinValue fica MinValue, a menos que
		/// alteraMinValue: então conta a partir de 01/0001.
		/// </summary>
		public Competencia Adiciona(int meses, bool alteraMinValue = false)
		{
			if (this == MinValue && !alteraMinValue)
				return MinValue;
			DateTime inicio = this == MinValue ? new DateTime(1, 1, 1) : DataInicial;
			return new Competencia(inicio.AddMonths(meses));
		}

		/// <summary>A competência anos e meses adiante (atrás, se negativos); MinValue fica MinValue.</summary>
		public Competencia Adiciona(int anos, int meses)
		{
			return Adiciona(anos * 12 + meses);
		}

		/// <summary>O mesmo mês como MesAno (a competência 13 é dezembro); MinValue dá MesAno.MinValue.</summary>
		public MesAno ParaMesAno()
		{
			return this == MinValue ? MesAno.MinValue : new MesAno(Math.Min(mes, 12), ano);
		}

		/// <summary>
		/// Lê "MM/yyyy" (também "M/yyyy" e "MMyyyy"); vazio ou "00/0000" dá MinValue.
		/// </summary>
		public static Competencia Parse(string texto)
		{
			string t = (texto ?? string.Empty).Trim();
			if (t.Length == 0 || StringHelper.OnlyNumbers(t).TrimStart('0').Length == 0)
				return MinValue;
			if (t.IndexOf('/') < 0 && t.Length == 6)
				t = t.Substring(0, 2) + "/" + t.Substring(2);
			string[] partes = t.Split('/');
			int m = 0, a = 0;
			if (partes.Length != 2 || !int.TryParse(partes[0], NumberStyles.None, CultureInfo.InvariantCulture, out m)
				|| !int.TryParse(partes[1], NumberStyles.None, CultureInfo.InvariantCulture, out a) || m < 1 || m > 12 || a < 1 || a > 9999)
				throw new FormatException(string.Format("Competência inválida: '{0}'.", texto));
			return new Competencia(m, a);
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		/// <summary>The text of ToString; empty or "00/0000" leaves MinValue, month 13 included.</summary>
		void IXmlSerializable.ReadXml(XmlReader leitor)
		{
			string[] partes = leitor.ReadElementContentAsString().Split('/');
			if (partes.Length != 2 || partes[0] == "00")
				return;
			Competencia lida = new Competencia(int.Parse(partes[0], CultureInfo.InvariantCulture), int.Parse(partes[1], CultureInfo.InvariantCulture));
			mes = lida.mes;
			ano = lida.ano;
		}

		void IXmlSerializable.WriteXml(XmlWriter escritor)
		{
			escritor.WriteString(ToString());
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0:00}/{1:0000}", mes, ano);
		}

		/// <summary>The competência written: the month by name (mesExtenso, "Novembro/2026") or by number, the year in two digits (anoAbreviado) or four.</summary>
		public string ToString(bool mesExtenso, bool anoAbreviado)
		{
			string textoAno = anoAbreviado ? (ano % 100).ToString("00", CultureInfo.InvariantCulture) : ano.ToString("0000", CultureInfo.InvariantCulture);
			if (!mesExtenso)
				return string.Format(CultureInfo.InvariantCulture, "{0:00}/{1}", mes, textoAno);
			string nome = mes >= 1 && mes <= 12 ? CultureInfo.GetCultureInfo("pt-BR").DateTimeFormat.GetMonthName(mes) : mes.ToString(CultureInfo.InvariantCulture);
			return char.ToUpper(nome[0]) + nome.Substring(1) + "/" + textoAno;
		}

		public int CompareTo(Competencia outra)
		{
			if (ReferenceEquals(outra, null))
				return 1;
			return ano != outra.ano ? ano.CompareTo(outra.ano) : mes.CompareTo(outra.mes);
		}

		int IComparable.CompareTo(object obj)
		{
			return CompareTo(obj as Competencia);
		}

		public bool Equals(Competencia outra)
		{
			return !ReferenceEquals(outra, null) && mes == outra.mes && ano == outra.ano;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as Competencia);
		}

		public override int GetHashCode()
		{
			return ano * 100 + mes;
		}

		// null compares below every competência and equal only to null.
		private static int Compara(Competencia a, Competencia b)
		{
			if (ReferenceEquals(a, b))
				return 0;
			return ReferenceEquals(a, null) ? -1 : a.CompareTo(b);
		}

		public static bool operator ==(Competencia a, Competencia b)
		{
			return Compara(a, b) == 0;
		}

		public static bool operator !=(Competencia a, Competencia b)
		{
			return Compara(a, b) != 0;
		}

		public static bool operator <(Competencia a, Competencia b)
		{
			return Compara(a, b) < 0;
		}

		public static bool operator <=(Competencia a, Competencia b)
		{
			return Compara(a, b) <= 0;
		}

		public static bool operator >(Competencia a, Competencia b)
		{
			return Compara(a, b) > 0;
		}

		public static bool operator >=(Competencia a, Competencia b)
		{
			return Compara(a, b) >= 0;
		}
	}
}
