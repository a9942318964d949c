/// <summary>
/// A list item that keeps its entry as a property model.
/// </summary>
public class DragItemPanelV2 : DragItemPanel
{
    public PropertyMgr model;
}
