/*
 * Sorts a sequence by a property chosen by name at run time, ascending or descending. Both public
 * methods get the same key function from Chave, hand it to LINQ ordering and call ToList, so the
 * sort runs at once rather than on enumeration.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MVC.Others
{
    public static class SortingExtension
    {
        /// <summary>Sorts by the named property, its values compared after the converter; the result is a List&lt;T&gt;.</summary>
        public static IEnumerable<T> SortByProperty<T, TProp, TConv>(this IEnumerable<T> source, string propertyName, Func<TProp, TConv> converter)
        {
            return source.OrderBy(Chave<T, TProp, TConv>(propertyName, converter)).ToList();
        }

        public static IEnumerable<T> SortByDescendingProperty<T, TProp, TConv>(this IEnumerable<T> source, string propertyName, Func<TProp, TConv> converter)
        {
            return source.OrderByDescending(Chave<T, TProp, TConv>(propertyName, converter)).ToList();
        }

        private static Func<T, TConv> Chave<T, TProp, TConv>(string propertyName, Func<TProp, TConv> converter)
        {
            // The property is looked up before any element is read, so an unknown name throws
            // ArgumentException even when the source is empty.
            var propriedade = typeof(T).GetProperty(propertyName)
                ?? throw new ArgumentException($"{typeof(T).Name} has no property '{propertyName}'.", nameof(propertyName));
            // Each value is cast to TProp before conversion, so a property of another type makes
            // the cast throw while the sort runs.
            return item => converter((TProp)propriedade.GetValue(item));
        }
    }
}
