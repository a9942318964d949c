/*
 * Drives the login panel: the login-window message shows it, and the role-selection message turns
 * it into a role list. On enable it hides the role list, may open the notice panel, writes the
 * version label and shows the selected server. All buttons go through one handler keyed on
 * GameObject name. The server display refreshes on the current-server update message, which also
 * closes the server list panel.
 */
using UnityEngine;
public class Login : PanelUnit
{
    public UILabel noticeTitle;
    public UILabel noticeText;
    public UIButton closeNotice;

    public override void Init()
    {
        // Keys are the enum value as a string; PlatformLogin hides itself on this same
        // UIGameLoginWnd key, so broadcasting it swaps the two panels.
        EasyTouch.Messenger.AddListener(((int)ET.UIGameLoginWnd).ToString(), Show);
        EasyTouch.Messenger.AddListener(((int)ET.UIGameRoleSelectRoleWnd).ToString(), ShowSelectRole);
    }

    public override void Release()
    {
        EasyTouch.Messenger.RemoveListener(((int)ET.UIGameLoginWnd).ToString(), Show);
        EasyTouch.Messenger.RemoveListener(((int)ET.UIGameRoleSelectRoleWnd).ToString(), ShowSelectRole);
    }

    #region 界面组件元素

    /// <summary>
    /// Index-based accessors into basePanel's arrays; reordering those arrays in the panel changes
    /// what each property returns.
    /// </summary>
    public GameObject ServerListUI
    {
        get { return basePanel.view[0]; }
    }

    public UILabel select_server_index
    {
        get { return basePanel.label[0]; }
    }

    public UILabel select_server_name
    {
        get { return basePanel.label[1]; }
    }

    public UILabel select_server_State
    {
        get { return basePanel.label[2]; }
    }


    public UILabel versionLab
    {
        get { return basePanel.label[3]; }
    }

    #endregion



    /// <summary>
    /// 界面组件添加按钮监听
    /// </summary>
    public override void InitWidget()
    {

        // BtnClick tells buttons apart by GameObject name, so renaming a button in the scene stops
        // its case from matching.
        foreach (GameObject obj in this.basePanel.btns)
        {
            UIEventListener.Get(obj).onClick += BtnClick;
        }

    }

    public override void OnEnable()
    {
        // view[1] is the role list that ShowSelectRole turns on; hiding it here returns the panel
        // to server selection on every enable.
        this.basePanel.view[1].SetActive(false);
        InitView();


    }

    protected override void OnAddListener()
    {
        // Uses the int-key overload, unlike Init's string keys; ServerListPanel closes itself on
        // this same key, so one broadcast closes the list and refreshes the labels here.
        EasyTouch.Messenger.AddListener((int)ET.UlCurrentSelectServerUpData, ShowCurSelectServer);
    }

    protected override void OnRemoveListener()
    {
        EasyTouch.Messenger.RemoveListener((int)ET.UlCurrentSelectServerUpData, ShowCurSelectServer);
    }

    private delegate void HandleFinishDownload(WWW www);

    System.Collections.IEnumerator downLoadNotice(string url, HandleFinishDownload finishFun)
    {
        JNDebugger.Debugger.Log("downLoadCheckVersion ..." + url);
        WWW www = new WWW(url);
        yield return www;
        JNDebugger.Debugger.Log("downLoadCheckVersion finish ...");
        string error = www.error;
        if (!string.IsNullOrEmpty(error))
        {
            JNDebugger.Debugger.Log(www.error);
        }
        else if (finishFun != null)
        {
            finishFun(www);
        }
        www.Dispose();
        www = null;
    }


    /// <summary>
    /// 监听按钮点击
    /// </summary>
    /// <param name="goObj">点击击物体</param>
    private void BtnClick(GameObject goObj)
    {
        string goName = goObj.name;
        switch (goName)
        {
            case "BtnLogin":
                {
                    // Internal-server and test-GM builds skip the server-state check and always
                    // ask to log in.
                    if (GameMain.Instance.InternalServer)
                    {
                        LoginCtrl.Instance.AskLogin();
                    }
                    else
                    {

                        if (AppConst.isTestGM)
                        {
                            LoginCtrl.Instance.AskLogin();
                        }
                        else
                        {

                            /* SelectServerData.Instance.curselect_server.state 0 佳 1拥挤 2.维护 3.爆满 4.火爆*/
                            if (SelectServerData.Instance.curSelectServer.state == 1 || SelectServerData.Instance.curSelectServer.state == 2)
                            {
                                // States 1 and 2 block login silently: the click returns with no
                                // tip.
                                return;
                            }
                            else
                            {
                                LoginCtrl.Instance.AskLogin();
                            }
                        }
                    }
                }
                break;
            case "BtnBackRegister":
                {
                    // The broadcast key is the one PlatformLogin shows itself on and
                    // ResourceUpdatePanel hides itself on.
                    Hide();
                    EasyTouch.Messenger.Broadcast(((int)ET.UIClosePTLoginShowRegist).ToString());
                }
                break;
            case "curServer":
                {
                    // The list deactivates itself again once a server pick broadcasts the
                    // current-server update.
                    ServerListUI.gameObject.SetActive(true);
                }
                break;
            case "BtnCls":
                {
                    noticeTitle.gameObject.SetActive(false);
                    noticeText.gameObject.SetActive(false);
                    break;
                }

            case "Notice":
                {

                    // With no notices loaded, a tip with error text 8181 is shown instead of an
                    // empty notice panel.
                    if (NoticeData.Instance.notices.Count > 0)
                    {
                        InitNoticePanel();
                    }
                    else
                    {
                        SceneMgr.Instance.CreateTip(GameTools.GetErrCodeText(8181));
                    }

                    break;
                }
        }
    }

    private void InitNoticePanel()
    {
        GameTools.OpenPanelID(PANEL_ID.NoticePanel);
    }


    /// <summary>
    /// 初始化登录界面
    /// </summary>
    public void InitView()
    {
        if (NoticeData.Instance.hasNotice())
        {
            InitNoticePanel();
        }

        this.versionLab.text = GameTools.GetArrStringToString(GameTools.GetErrCodeText((int)ECodeText.CODE_TEXT_Ver), UnitySingleton<SDKConnect>.Instance.getVersionName());

        ShowCurSelectServer();
    }

    /// <summary>
    /// 刷新当前选择的服务器信息
    /// </summary>
    public void ShowCurSelectServer()
    {
        JNDebugger.Debugger.Log(" SelectServerData.Instance.gameSever.Count " + SelectServerData.Instance.gameSever.Count);

        // The display number is one-based: a server at index 0 in the game list shows as 1.
        int curGameIndex = SelectServerData.Instance.getGameIndex(SelectServerData.Instance.curSelectServer) + 1;
        select_server_index.text = GameTools.GetErrCodeText((int)ECodeText.CODE_TEXT_WS_DIS, curGameIndex.ToString());

        if (SelectServerData.Instance.curSelectServer == null)
        {
            // A missing selection falls back to the first ws server, which needs wsServers to be
            // non-empty.
            SelectServerData.Instance.curSelectServer = SelectServerData.Instance.wsServers[0];
        }


        // States outside 0–4 match no case, so the label keeps its previous text and color.
        switch (SelectServerData.Instance.curSelectServer.state)
        {
            case 0://绿色
                select_server_State.text = GameTools.GetErrCodeText((int)ECodeText.CODE_TEXT_SEROVER_GOOD);
                select_server_State.color = new Color(9f / 255f, 1f, 0f);
                break;
            case 1://白色
                select_server_State.text = GameTools.GetErrCodeText((int)ECodeText.CODE_TEXT_SEROVER_REDICULE);
                select_server_State.color = new Color(1, 1, 1);
                break;
            case 2://灰色
                select_server_State.text = GameTools.GetErrCodeText((int)ECodeText.CODE_TEXT_SEROVER_WATCH);
                select_server_State.color = new Color(165f / 255f, 165f / 255f, 165f / 255f);
                break;
            case 3://红色
                select_server_State.text = GameTools.GetErrCodeText((int)ECodeText.CODE_TEXT_SEROVER_CROWDED);
                select_server_State.color = new Color(1, 0, 0);
                break;
            case 4://黄色
                select_server_State.text = GameTools.GetErrCodeText((int)ECodeText.CODE_TEXT_SEROVER_HOT);
                select_server_State.color = new Color(255f / 255f, 248 / 255f, 0);
                break;
        }

        select_server_name.text = SelectServerData.Instance.curSelectServer.sName;
    }

    public void ShowSelectRole()
    {

        // OnEnable later hides view[1] again but does not re-show the objects hidden here.
        ServerListUI.SetActive(false);
        this.basePanel.btns[0].SetActive(false);
        this.basePanel.btns[1].SetActive(false);
        this.basePanel.view[2].SetActive(false);
        this.basePanel.view[1].SetActive(true);




        System.Collections.ArrayList objList = new System.Collections.ArrayList();
        for (int i = 0; i < GameMain.Instance.dataPool.loginVo.player.roler_lst.Count; i++)
        {
            // Each role is wrapped in a one-element object array because SelectRolerItem.InitModel
            // casts its argument to object[] and reads the role from index 0.
            objList.Add(new object[] { GameMain.Instance.dataPool.loginVo.player.roler_lst[i] });
        }

        string uiPath = UI.SelectRoleItem;

        GameMain.Instance.StartCoroutine(NGUITools.SpawnDragItems(this.basePanel.grid[0], objList, uiPath, 1f));
    }
}
