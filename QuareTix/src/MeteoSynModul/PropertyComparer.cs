/*
 * Compares two objects by a single property read through a PropertyDescriptor, for sorting bound
 * lists. The constructor fetches Comparer.Default for the property's type by reflection. The sign
 * factor reverse flips each result for descending order.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace QuareTix.MeteoSynModul 
{
    public class PropertyComparer<T> : IComparer<T>
    {
        private readonly IComparer comparer;
        private PropertyDescriptor propertyDescriptor;
        private int reverse;

        public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
        {
            this.propertyDescriptor = property;
            var comparerForPropertyType = typeof(Comparer<>).MakeGenericType(property.PropertyType);
            // Reads the static Default property of the closed comparer type, for example
            // Comparer<double>.Default for a double property.
            this.comparer = (IComparer)comparerForPropertyType.InvokeMember("Default", BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.Public, null, null, null);
            this.SetListSortDirection(direction);
        }

        public int Compare(T x, T y)
        {
            // Example: descending order with values 3 and 5 gives -1 × (-1) = 1, so 3 sorts after
            // 5.
            return this.reverse * this.comparer.Compare(this.propertyDescriptor.GetValue(x), this.propertyDescriptor.GetValue(y));
        }

        private void SetPropertyDescriptor(PropertyDescriptor descriptor)
        {
            this.propertyDescriptor = descriptor;
        }

        private void SetListSortDirection(ListSortDirection direction)
        {
            this.reverse = direction == ListSortDirection.Ascending ? 1 : -1;
        }

        /// <summary>
        /// The comparer built in the constructor is kept, so the new property must have the same
        /// type as the first one.
        /// </summary>
        public void SetPropertyAndDirection(PropertyDescriptor descriptor, ListSortDirection direction)
        {
            this.SetPropertyDescriptor(descriptor);
            this.SetListSortDirection(direction);
        }
    }
}
