/*
 * Tests the sorting extensions that order objects by a named string property after converting it
 * with a supplied function. One list is sorted ascending and checked against a hand-ordered
 * expectation, which is then reversed and used to check the descending sort. ConfirmOrder compares
 * positions by Value text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using SharpTestsEx;
using MVC.Others;

namespace MVC.Test.Others
{
    [TestFixture]
    public class SortingExtensionTest
    {
        [Test]
        public void ShouldSortDescendingOrAscendingAIEnumerableByConvertingAPropertyTypeToAnotherType()
        {
            //Given
            var firstSimpleObjectDataList = new List<SimpleObject>
                                                {
                                                    new SimpleObject {Value = "1.000,11"},
                                                    new SimpleObject {Value = "11.000,11"},
                                                    new SimpleObject {Value = "2.000,11"},
                                                };
            // Expected ascending order by numeric value: with '.' read as group separator and ','
            // as decimal, the values are 1000.11, 2000.11 and 11000.11, whereas plain string order
            // would put "11.000,11" before "2.000,11".
            var secondSimpleObjectDataList = new List<SimpleObject>
                                                {
                                                    new SimpleObject {Value = "1.000,11"},
                                                    new SimpleObject {Value = "2.000,11"},
                                                    new SimpleObject {Value = "11.000,11"}
                                                };

            //when
            var actualSimpleObjectDataList1 =
                    (List<SimpleObject>)firstSimpleObjectDataList.SortByProperty<SimpleObject, string, decimal>("Value", decimal.Parse);
            ConfirmOrder(actualSimpleObjectDataList1, secondSimpleObjectDataList);

            // Reversing in place turns the ascending expectation into the descending one.
            secondSimpleObjectDataList.Reverse();
            var actualSimpleObjectDataList2 = (List<SimpleObject>)firstSimpleObjectDataList.
                SortByDescendingProperty<SimpleObject, string, decimal>("Value", decimal.Parse);
            ConfirmOrder(actualSimpleObjectDataList2, secondSimpleObjectDataList);
        }


        private static void ConfirmOrder(List<SimpleObject> ascendingSortedList, List<SimpleObject> expectedSortedList)
        {
            foreach (var item in ascendingSortedList)
            {
                // SimpleObject does not override Equals, so IndexOf finds the item by reference,
                // giving its position in the sorted list.
                var indexOf = ascendingSortedList.IndexOf(item);
                expectedSortedList[indexOf].Value.Should().Be.EqualTo(item.Value);
            }
        }
    }

    public class SimpleObject
    {
        public string Value { get; set; }
    }
}
