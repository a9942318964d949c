using System.Collections;

/// <summary>
/// A host panel: on show it sends its request, and on the answer spawns one itemPath item per row
/// on its first grid, named by its place (1, 2...); without a request (a table's list) it spawns
/// at once.
/// </summary>
public class ItemListPanel : PanelUnit
{
    protected Packet request;
    protected int answer;
    protected string itemPath;

    public override void OnEnable()
    {
        if (request == null)
        {
            OnAnswer(null);
        }
        else
        {
            GameMain.Instance.Send(request);
        }
    }

    protected override void OnAddListener()
    {
        GameMain.Instance.evt.AddListener(answer, OnAnswer);
    }

    protected override void OnRemoveListener()
    {
        GameMain.Instance.evt.RemoveListener(answer, OnAnswer);
    }

    protected virtual ArrayList Rows(object body)
    {
        return new ArrayList();
    }

    protected virtual void OnItem(DragItemPanel item)
    {
    }

    protected void OnAnswer(object body)
    {
        basePanel.StartCoroutine(NGUITools.SpawnDragItems(basePanel.grid[0], Rows(body), itemPath, 1f, OnSpawn));
    }

    private void OnSpawn(DragItemPanel item)
    {
        item.name = item.transform.parent.childCount.ToString();
        OnItem(item);
    }
}
