using UnityEngine;

/// <summary>
/// Tells of a new arena title; showing it makes the title the one the role model knows.
/// </summary>
public class ArenaLevelUpTipsPanel : PanelUnit
{
    public int nowTitleValue;
    public int curAddFrameValue;

    public override void InitWidget()
    {
        UIEventListener.Get(basePanel.btns[0]).onClick = delegate(GameObject go) { Hide(); };
    }

    public override void OnEnable()
    {
        GameMain.Instance.dataPool.roleModel.arenaTitle = nowTitleValue;
        basePanel.label[0].text = GameMain.Instance.staticDataPool.arenaTitleConfigPool.curTitleReward(nowTitleValue).name;
        basePanel.label[1].text = curAddFrameValue.ToString();
    }
}
