using System;
using UnityEngine;

/// <summary>
/// The main menu of MainScene, shown when the scene starts: each button "Btn_<PANEL_ID name>" opens
/// that panel.
/// </summary>
public class MainUI : PanelUnit
{
    public override void Init()
    {
        Show();
    }

    public override void InitWidget()
    {
        foreach (GameObject btn in basePanel.btns)
        {
            UIEventListener.Get(btn).onClick = OnClickBtn;
        }
    }

    private void OnClickBtn(GameObject btn)
    {
        GameTools.OpenPanelID((PANEL_ID)Enum.Parse(typeof(PANEL_ID), btn.name.Substring(4)));
    }
}
