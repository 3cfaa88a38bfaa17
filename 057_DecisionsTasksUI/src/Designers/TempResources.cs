/*
 * Creates one shared instance at type initialization, so the static property can read the
 * "TempLinkLayerTarget" style from that instance's resources.
 */
using System.Windows;
using System.Windows.Controls;

namespace Decisions.Tasks.UI.Designers
{
	public partial class TempResources : UserControl
	{
        private static TempResources instance = new TempResources();

		private TempResources()
		{
			InitializeComponent();
		}

		internal static Style TempLinkLayerTargetStyle
		{
			get
			{
				return (Style)instance.Resources["TempLinkLayerTarget"];
			}
		}
	}
}
