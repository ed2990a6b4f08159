/*
 * Checks edge cases of both extensions: an unknown property name is rejected with the name in the
 * message, an empty list sorts to an empty list, and text without digits comes back unchanged.
 */
using System;
using System.Collections.Generic;
using MVC.Others;
using NUnit.Framework;

namespace MVC.Test.Others
{
    [TestFixture]
    public class OthersTest
    {
        [Test]
        public void PropriedadeInexistenteRecusadaPeloNome()
        {
            var lista = new List<SimpleObject> { new SimpleObject { Value = "1" } };
            var erro = Assert.Throws<ArgumentException>(() => lista.SortByProperty<SimpleObject, string, decimal>("Valor", decimal.Parse));
            Assert.That(erro.Message, Does.Contain("Valor"));
        }

        [Test]
        public void ListaVaziaOrdenaVazia()
        {
            var ordenada = new List<SimpleObject>().SortByDescendingProperty<SimpleObject, string, decimal>("Value", decimal.Parse);
            // The cast succeeds because the sort methods return a List.
            Assert.That((List<SimpleObject>)ordenada, Is.Empty);
        }

        [Test]
        public void TextoSemDigitosFicaIgual()
        {
            Assert.That("abc-XYZ".ReplaceAllNumbersTo("0"), Is.EqualTo("abc-XYZ"));
        }
    }
}
