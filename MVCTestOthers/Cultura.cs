// The fixtures parse "1.000,11" with decimal.Parse in the current culture: every test runs under pt-BR.
[assembly: NUnit.Framework.SetCulture("pt-BR")]
