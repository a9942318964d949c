using UnityEngine;

/// <summary>
/// The arena rules with the player's rank, title and fame.
/// </summary>
public class Arena_Rule_Panel : PanelUnit
{
    public int rankNo;
    public int title;
    public int curAddFrame;

    public override void InitWidget()
    {
        UIEventListener.Get(basePanel.btns[0]).onClick = delegate(GameObject go) { Hide(); };
    }

    public override void OnEnable()
    {
        basePanel.label[0].text = rankNo.ToString();
        basePanel.label[1].text = GameMain.Instance.staticDataPool.arenaTitleConfigPool.curTitleReward(title).name;
        basePanel.label[2].text = curAddFrame.ToString();
    }
}
