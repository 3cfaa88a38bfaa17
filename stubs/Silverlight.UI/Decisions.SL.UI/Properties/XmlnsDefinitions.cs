// Stand-in for the Silverlight xaml namespaces the screens use: the Silverlight SDK's namespace
// (System.Windows.Controls.Sdk: its Label is WPF's Label here), and the Silverlight controls that
// WPF lacks (HyperlinkButton, ...) in the default namespace.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk", "System.Windows.Controls", AssemblyName = "PresentationFramework")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Controls")]
