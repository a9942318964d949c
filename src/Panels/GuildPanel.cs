using System;
using UnityEngine;

/// <summary>
/// The guild's screens: each button, named after a panel's PANEL_ID, shows that panel in place of
/// the one shown; "close" closes them.
/// </summary>
public class GuildPanel : PanelUnit
{
    private PanelUnit screen;

    public override void InitWidget()
    {
        foreach (GameObject btn in basePanel.btns)
        {
            UIEventListener.Get(btn).onClick = OnBtnClick;
        }
    }

    public override void OnDisable()
    {
        if (screen != null)
        {
            screen.Hide();
        }
    }

    private void OnBtnClick(GameObject btn)
    {
        OnDisable();
        if (btn.name == "close")
        {
            GameTools.ClosePanelIDManage(panelId);
            return;
        }
        screen = sceneObj.panels[(PANEL_ID)Enum.Parse(typeof(PANEL_ID), btn.name)];
        screen.Show();
    }
}
