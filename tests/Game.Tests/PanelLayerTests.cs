/*
 * Checks UI.GetLayer's ranges: ids below the Layer100 marker map to 100, each marker already
 * belongs to the next range, and Layer300 falls outside every range.
 */
using Xunit;

public class PanelLayerTests
{
    [Fact]
    public void PanelIdsMapToLayersByRange()
    {
        Assert.Equal(100, UI.GetLayer((PANEL_ID)28));
        Assert.Equal(200, UI.GetLayer(PANEL_ID.Layer100));
        Assert.Equal(250, UI.GetLayer(PANEL_ID.Layer200));
        Assert.Equal(300, UI.GetLayer((PANEL_ID)171));
        Assert.Equal(int.MinValue, UI.GetLayer(PANEL_ID.Layer300));
        Assert.True(UI.IsSameLayer(PANEL_ID.Layer100, (PANEL_ID)119));
        Assert.False(UI.IsSameLayer((PANEL_ID)28, PANEL_ID.Layer100));
    }
}
