/*
 * Splits gameSever into groups of server_show_fragment, spawns a group button per group and lists
 * the first group's servers. Closes itself when the current-server update message fires.
 */
using EasyTouch;
using UnityEngine;
using System.Collections;

/// <summary>
/// 选择服务器列表面板 根据本地数据生成
/// </summary>
public class ServerListPanel :MonoBehaviour
{
    public UIGrid group_grid;
    public UIGrid server_unit_grid;
    void Start()
    {
        RestCurSeverGroups();
        // Start runs once per component, so groups are built only on first activation; Close only
        // deactivates, and the listener stays registered until OnDestroy.
        EasyTouch.Messenger.AddListener((int)ET.UlCurrentSelectServerUpData, Close);
    }


   void OnDestroy()
    {
        EasyTouch.Messenger.RemoveListener((int)ET.UlCurrentSelectServerUpData, Close);
    }

    public void Close()
    {
        this.gameObject.SetActive(false);
    }


    /// <summary>
    /// 刷新当前可选的分组按钮
    /// </summary>
    public void RestCurSeverGroups()
    {
        SelectServerData.WsServerUnit[][] units = com.lorlatra.battlemodule.Util.SpliteToArrays_CertainCols<SelectServerData.WsServerUnit>(SelectServerData.Instance.gameSever.ToArray(), SystemDataContant.server_show_fragment);

        ArrayList objList = new ArrayList();
        for (int i = 0; i < units.Length; i++)
        {
            // Each group entry carries its index, its servers and this panel as the third element.
            objList.Add(new object[] { i, units[i] ,this});
        }

        string uiPath = UI.DragItem.CurServerGroupUnit;

        GameMain.Instance.StartCoroutine(NGUITools.SpawnDragItems(group_grid, objList, uiPath, 1f));

        // Shows group 0 by default, when there is one.
        if (units.Length > 0)
            RresthCurSeverList(0, units[0]);

    }

    public void RresthCurSeverList(int index , SelectServerData.WsServerUnit[] servers)
    {
        // Fills server_unit_grid with the given group's servers, each paired with a number derived
        // from the group index.
        ArrayList objList = new ArrayList();
        for (int i = 0; i < servers.Length; i++)
        {
            // Numbering follows the group size, e.g. index 1, i 0 gives 21.
            objList.Add(new object[] { index*SystemDataContant.server_show_fragment+i+1, servers[i] });
        }

        string uiPath = UI.DragItem.CurServerUnit;

        GameMain.Instance.StartCoroutine(NGUITools.SpawnDragItems(server_unit_grid, objList, uiPath, 1f));
    }

}
