/*
 * Lists the twelve tile kinds: the plain NormalTile plus counter, list, label, HTML text, metric
 * and several return tiles.
 */
namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles
{
    public enum TileType
    {
        NormalTile,
        TileCounter,
        TileDoubleList,
        TileFlowStepReturn,
        TileHTMLText,
        TileLabel,
        TileLineReturn,
        TileList,
        TileMetricRange,
        TileMetricSLA,
        TileShapeReturn,
        TileStepReturn
    }
}
