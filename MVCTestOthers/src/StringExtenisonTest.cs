/*
 * Checks that ReplaceAllNumbersTo swaps each digit for the given string while keeping the hyphen,
 * so "111111-22" becomes "000000-00".
 */
using MVC.Others;
using NUnit.Framework;
using SharpTestsEx;

namespace MVC.Test.Others
{
    [TestFixture]
    internal class StringExtenisonTest
    {
        [Test]
        public void ShouldRplaceAllNumbersToZeroCorrectly()
        {
            //Given
            string sctring = "111111-22";

            //when
            string replched_string = sctring.ReplaceAllNumbersTo("0");

            //then
            replched_string.Should().Be.EqualTo("000000-00");

        }

    }
}
