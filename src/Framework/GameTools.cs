using System;
using System.Collections.Generic;
using CyraNia.Resource;
using Data;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Helpers shared by the panels: texts, opening and closing panels by id, icons and times.
/// </summary>
public static class GameTools
{
    /// <summary>The main menus of the scenes.</summary>
    public static List<PanelUnit> subModules = new List<PanelUnit>();
    /// <summary>Panels hidden by a managed panel, shown again when it closes.</summary>
    private static Dictionary<PANEL_ID, List<PanelUnit>> manageHidden = new Dictionary<PANEL_ID, List<PanelUnit>>();

    #region texts
    public static string GetErrCodeText(int id, params string[] args)
    {
        return GetText(Singleton<StaticDataPool>.Instance.errCodeTexts, id, args);
    }

    public static string GetGameStartText(int id, params string[] args)
    {
        return GetText(Singleton<StaticDataPool>.Instance.gameStartTexts, id, args);
    }

    /// <summary>
    /// The row's text with {0}, {1}... filled; the id itself when the table has no such row.
    /// </summary>
    private static string GetText(Dictionary<int, string> table, int id, string[] args)
    {
        string text;
        if (!table.TryGetValue(id, out text))
        {
            text = id.ToString();
        }
        return GetReplaceStriing(text, args);
    }

    public static string GetReplaceStriing(string text, params string[] args)
    {
        for (int i = 0; i < args.Length; i++)
        {
            text = text.Replace("{" + i + "}", args[i]);
        }
        return text;
    }

    public static string GetArrStringToString(params string[] arr)
    {
        return string.Concat(arr);
    }

    public static void CreateTip(int code)
    {
        Singleton<SceneMgr>.Instance.CreateTip(GetErrCodeText(code));
    }
    #endregion

    #region panels
    private static PanelUnit GetPanel(PANEL_ID id)
    {
        PanelUnit panel;
        if (!Singleton<SceneMgr>.Instance.current.panels.TryGetValue(id, out panel))
        {
            Debug.LogError("no panel " + id + " in this scene");
        }
        return panel;
    }

    /// <summary>
    /// Shows the panel; the callback gets it first, before it shows.
    /// </summary>
    public static void OpenPanelID(PANEL_ID id, Action<PanelUnit> callback = null)
    {
        PanelUnit panel = GetPanel(id);
        if (panel != null)
        {
            if (callback != null)
            {
                callback(panel);
            }
            panel.Show();
        }
    }

    public static void ClosePanelID(PANEL_ID id)
    {
        PanelUnit panel = GetPanel(id);
        if (panel != null)
        {
            panel.Hide();
        }
    }

    /// <summary>
    /// Like OpenPanelID, but first hides the other shown panels of its layer (but resident ones);
    /// ClosePanelIDManage shows them again.
    /// </summary>
    public static void OpenPanelIDManage(PANEL_ID id, Action<PanelUnit> callback = null)
    {
        List<PanelUnit> hidden;
        if (!manageHidden.TryGetValue(id, out hidden))
        {
            hidden = new List<PanelUnit>();
            manageHidden[id] = hidden;
        }
        foreach (PanelUnit panel in Singleton<SceneMgr>.Instance.current.panels.Values)
        {
            if (panel.isVisable && !panel.mResident && panel.panelId != id && UI.IsSameLayer(panel.panelId, id))
            {
                panel.Hide();
                hidden.Add(panel);
            }
        }
        OpenPanelID(id, callback);
    }

    public static void ClosePanelIDManage(PANEL_ID id)
    {
        ClosePanelID(id);
        List<PanelUnit> hidden;
        if (manageHidden.TryGetValue(id, out hidden))
        {
            manageHidden.Remove(id);
            foreach (PanelUnit panel in hidden)
            {
                if (panel.sceneObj == Singleton<SceneMgr>.Instance.current)
                {
                    panel.Show();
                }
            }
        }
    }

    /// <summary>
    /// Too few diamonds: opens the top-up (VIP) panel.
    /// </summary>
    public static void buyDiamond(object arg)
    {
        OpenPanelIDManage(PANEL_ID.MainScene_VIPPanel);
    }

    /// <summary>
    /// Too little gold: opens the money panel.
    /// </summary>
    public static void BuyGold(object arg)
    {
        OpenPanelID(PANEL_ID.MainScene_MoneyPanel);
    }
    #endregion

    #region assets and icons
    public static T LoadAsset<T>(string path) where T : Object
    {
        return Resources.Load<T>(path);
    }

    public static Sprite LoadAssetIconByType(string path, ResourceCommon.MainDirectType directType)
    {
        return UnitySingleton<ResourcesManager>.Instance.LoadCombineAssetBundle(path, directType).Asset as Sprite;
    }

    /// <summary>
    /// An instance of the prefab at path under parent.
    /// </summary>
    public static GameObject AddChild(GameObject parent, string path)
    {
        return NGUITools.AddChild(parent, Resources.Load<GameObject>(path));
    }

    private static void ShowIcon(UI2DSprite sprite, string path)
    {
        sprite.sprite2D = LoadAssetIconByType(path, ResourceCommon.MainDirectType.noDirectType);
    }

    public static void ShowQualityIcon(UI2DSprite sprite, int quality)
    {
        ShowIcon(sprite, "Icon/quality/" + quality);
    }

    public static void ShowSoulQIcon(UI2DSprite sprite, int soulId)
    {
        ShowIcon(sprite, "Icon/soul/" + soulId);
    }

    public static void ShowItemIcon(UI2DSprite sprite, int itemId)
    {
        JustShowItemIcon(sprite, itemId);
    }

    public static void JustShowItemIcon(UI2DSprite sprite, int icon)
    {
        sprite.sprite2D = LoadAssetIconByType(ResourcePath.Icon.itemPicPrePath + icon, ResourceCommon.MainDirectType.IconItem);
    }

    public static void ShowItemQualityIcon(UI2DSprite sprite, int itemId)
    {
        ShowQualityIcon(sprite, Singleton<StaticDataPool>.Instance.configItemPool.GetConfigItemVo(itemId).quality);
    }

    public static void ShowMoneyIcon(UI2DSprite sprite, MoneyType moneyType)
    {
        sprite.sprite2D = LoadAssetIconByType("Icon/money/" + moneyType, ResourceCommon.MainDirectType.IconMoney);
    }

    public static void ShowGuildEmblemIcon(UI2DSprite sprite, string icon)
    {
        ShowIcon(sprite, "Icon/emblem/" + icon);
    }

    public static void ShowHeadFrame(UI2DSprite sprite, int headFrame)
    {
        ShowIcon(sprite, "Icon/headframe/" + headFrame);
    }

    public static void ShowHeroSkillFlowLihui(UI2DSprite sprite, string soulId)
    {
        ShowIcon(sprite, "Icon/lihui/" + soulId);
    }

    public static void ShowMotherShipPicIcon(UI2DSprite sprite, int shipId)
    {
        ShowIcon(sprite, ResourcePath.Icon.shipPrePath + "/" + shipId);
    }

    public static void ShowMotherShipEquipBuffIconById(UI2DSprite sprite, int id)
    {
        ShowIcon(sprite, "Icon/shipbuff/" + id);
    }

    public static void ShowMoterShipEquipBuffSortIcon(UI2DSprite sprite, ShipBuffType buffType)
    {
        ShowIcon(sprite, "Icon/shipbuffsort/" + (int)buffType);
    }

    /// <summary>
    /// The crown of ranks 1 to 3; hidden for other ranks.
    /// </summary>
    public static void ShowCrowOfTopThree(UISprite sprite, int rank)
    {
        sprite.gameObject.SetActive(rank >= 1 && rank <= 3);
        sprite.spriteName = "crown" + rank;
    }

    public static void showEquipName(UILabel label, int itemId)
    {
        label.text = Singleton<StaticDataPool>.Instance.configItemPool.GetConfigItemVo(itemId).name;
    }
    #endregion

    #region heroes
    /// <summary>
    /// Whether the hero can be strengthened now (a red dot).
    /// </summary>
    public static bool GetHeroStrengSatisfy(CacheSoul soul, ConfigHeroVo heroVo)
    {
        return false;
    }

    /// <summary>
    /// Whether a skill of the hero can be unlocked now (a red dot).
    /// </summary>
    public static bool GetSoulSkillUnlock(CacheSoul soul, ConfigHeroVo heroVo)
    {
        return false;
    }
    #endregion

    #region times
    /// <summary>
    /// Server time in seconds since 1970.
    /// </summary>
    public static long GetServerTimeToCliend()
    {
        return GameMain.Instance.dataPool.GetServerTime();
    }

    public static DateTime GetDateTimeFromServerTime()
    {
        return GetDateTimeFromNeedServerTime(GetServerTimeToCliend());
    }

    /// <summary>
    /// A server time (seconds since 1970) as local time.
    /// </summary>
    public static DateTime GetDateTimeFromNeedServerTime(long serverTime)
    {
        return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(serverTime).ToLocalTime();
    }
    #endregion
}
