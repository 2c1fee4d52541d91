/*
 * Helpers that copy, cast, count or take the first item of collections by plain enumeration. Cast
 * hands its work to ToGenericList, and the import/export code uses ToArray and ToGenericList to
 * move products between lists, arrays and ArrayLists.
 */
using System.Collections;
using System.Collections.Generic;

namespace QuareTix.Database.Helper
{
    public static class CollectionHelper
    {
        public static T[] ToArray<T>(ICollection<T> collection)
        {
            // The array is sized from Count before copying, so the collection must not grow while
            // it is enumerated.
            var array = new T[collection.Count];
            var idx = 0;

            foreach (var obj in collection)
                array[idx++] = obj;

            return array;
        }

        public static T FirstOrDefault<T>(ICollection<T> collection)
        {
            if (collection.Count == 0) return default(T);

            var enumerator = collection.GetEnumerator();

            enumerator.MoveNext();

            return enumerator.Current;
        }

        public static IEnumerable<TResult> Cast<TResult>(IEnumerable source)
        {
            return ToGenericList<TResult>(source);
        }

        public static List<TResult> ToGenericList<TResult>(IEnumerable source)
        {
            var genericList = new List<TResult>();

            // Each item is cast to TResult, so a single item of another type throws
            // InvalidCastException and no list is returned.
            foreach (var obj in source)
                genericList.Add((TResult) obj);

            return genericList;
        }

        public static int Count<T>(ICollection<T> collection)
        {
            var count = 0;
            var enumerator = collection.GetEnumerator();

            while (enumerator.MoveNext())
                count++;

            return count;
        }
    }
}
