// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Providers.Extenders.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;

namespace Decisions.Silverlight.UI.Providers
{
    /// <summary>
    /// What an element is provided with: the nearest element, itself or up its tree (visual, then
    /// logical parent), that is a T, provides a T (IProvider&lt;T&gt;) or was given one
    /// (AddProvidedObject).
    /// </summary>
    public static class Extenders
    {
        private static readonly ConditionalWeakTable<DependencyObject, Dictionary<System.Type, object>> added = new ConditionalWeakTable<DependencyObject, Dictionary<System.Type, object>>();

        public static T GetProvidedStuff<T>(this DependencyObject element) where T : class
        {
            DependencyObject current = element;
            while (current != null)
            {
                Dictionary<System.Type, object> objects;
                if (added.TryGetValue(current, out objects) && objects.ContainsKey(typeof(T)))
                    return (T)objects[typeof(T)];
                IProvider<T> provider = current as IProvider<T>;
                if (provider != null)
                {
                    T provided = provider.GetProvidedStuff();
                    if (provided != null)
                        return provided;
                }
                if (current is T)
                    return (T)(object)current;
                current = Parent(current);
            }
            return null;
        }

        /// <summary>Gives the element (and the elements inside it) a T.</summary>
        public static void AddProvidedObject<T>(this DependencyObject element, T value)
        {
            added.GetOrCreateValue(element)[typeof(T)] = value;
        }

        private static DependencyObject Parent(DependencyObject element)
        {
            DependencyObject parent = element is Visual || element is System.Windows.Media.Media3D.Visual3D ? VisualTreeHelper.GetParent(element) : null;
            if (parent == null && element is FrameworkElement)
                parent = ((FrameworkElement)element).Parent;
            if (parent == null && element is FrameworkContentElement)
                parent = ((FrameworkContentElement)element).Parent;
            return parent;
        }
    }
}
