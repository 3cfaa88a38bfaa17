// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Providers.IProvider<T>.
namespace Decisions.Silverlight.UI.Providers
{
    /// <summary>An element that provides a T to the elements inside it (Extenders.GetProvidedStuff).</summary>
    public interface IProvider<T>
    {
        T GetProvidedStuff();
    }
}
