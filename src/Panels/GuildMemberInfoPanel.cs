using UnityEngine;
using com.torlebex.xxjn.proto;

/// <summary>
/// A member's details: name, level and power in label[0..2]; btns[0] closes.
/// </summary>
public class GuildMemberInfoPanel : PanelUnit
{
    public UnionMemberUnit memberInfo;

    public override void InitWidget()
    {
        UIEventListener.Get(basePanel.btns[0]).onClick = delegate(GameObject go) { Hide(); };
    }

    public override void OnEnable()
    {
        basePanel.label[0].text = memberInfo.name;
        basePanel.label[1].text = memberInfo.level.ToString();
        basePanel.label[2].text = memberInfo.battle_power.ToString();
    }
}
