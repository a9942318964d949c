/*
 * Appears on the UIClosePTLoginShowRegist message, as Login's back button broadcasts, and hides on
 * the message that shows Login. Its widgets follow PlatformManager.platform_type: JE gets an
 * account and password form prefilled from the saved account, and Tencent gets QQ and WeChat
 * buttons. Any other platform hides both groups and starts the platform login at once. Buttons are
 * routed by name and are wired only for JE and Tencent.
 */
using EasyTouch;
using UnityEngine;


public class PlatformLogin : PanelUnit
{
    public UILabel roleName;
    public UILabel passWord;
    public UIInput roleNameInput;
    public UIInput passWordInput;

    public override void Init()
    {
        Messenger.AddListener(((int)ET.UIClosePTLoginShowRegist).ToString(), Show);
        Messenger.AddListener(((int)ET.UIGameLoginWnd).ToString(), Hide);
    }

    public override void Release()
    {
        Messenger.RemoveListener(((int)ET.UIClosePTLoginShowRegist).ToString(), Show);
        Messenger.RemoveListener(((int)ET.UIGameLoginWnd).ToString(), Hide);
    }


    public override void InitWidget()
    {
        if (PlatformManager.platform_type == PLATFORM_TYPE.JE)
        {
            mRoot.transform.Find("Texture").gameObject.SetActive(true);
            mRoot.transform.Find("Tencent").gameObject.SetActive(false);
        }
        else if (PlatformManager.platform_type == PLATFORM_TYPE.PLATFORM_TENCENT)
        {
            mRoot.transform.Find("Texture").gameObject.SetActive(false);
            mRoot.transform.Find("Tencent").gameObject.SetActive(true);
        }
        else
        {
            mRoot.transform.Find("Texture").gameObject.SetActive(false);
            mRoot.transform.Find("Tencent").gameObject.SetActive(false);
            // Other platforms have no buttons here; login starts as soon as the widgets are set
            // up.
            PlatformManager.login();
        }

        mRoot.transform.Find("registerPanel").gameObject.SetActive(false);

        if (PlatformManager.platform_type == PLATFORM_TYPE.JE || PlatformManager.platform_type == PLATFORM_TYPE.PLATFORM_TENCENT)
        {
            // Listeners are attached only for the two platforms with visible controls, so on
            // others the buttons never reach BtnClick.
            foreach (GameObject obj in basePanel.btns)
            {
                UIEventListener.Get(obj).onClick += this.BtnClick;
            }
        }

    }

    public GameObject registerPanel
    {
        get { return basePanel.view[0]; }
    }

    public override void OnEnable()
    {
        if (PlatformManager.platform_type == PLATFORM_TYPE.JE)
        {
            // The inputs are fetched on each enable, before InitView writes the saved credentials
            // into them; other platforms leave these fields unassigned.
            roleNameInput = mRoot.transform.Find("Texture/RoleName").GetComponent<UIInput>();
            roleName = mRoot.transform.Find("Texture/RoleName").GetComponent<UILabel>();
            passWordInput = mRoot.transform.Find("Texture/Password").GetComponent<UIInput>();
            passWord = mRoot.transform.Find("Texture/Password").GetComponent<UILabel>();
            InitView();
        }

    }

    /// <summary>
    /// 监听按钮点击
    /// </summary>
    /// <param name="goObj">点击击物体</param>
    void BtnClick(GameObject goObj)
    {
        string goName = goObj.name;
        switch (goName)
        {
            case "BtnLogin":
                {
                    // Both checks use the input values; the label shows a placeholder when empty.
                    if (roleNameInput.value == string.Empty)
                    {
                        // Tip 2138 covers a missing account name and 2139 a missing password,
                        // checked in that order.
                        GameTools.CreateTip(2138);
                    }
                    else if (passWordInput.value == string.Empty)
                    {
                        GameTools.CreateTip(2139);
                    }
                    else
                    {
                        LoginCtrl.Instance.PtLogin(roleNameInput.value, passWordInput.value);
                    }

                }
                break;
            case "BtnRegister":
                {
                    this.registerPanel.gameObject.SetActive(true);
                }
                break;

            // Both Tencent buttons set the login type on PlatformManager.platform as a
            // TencentPlatform, then call the same login().
            case "BtnLoginQQ":
                {

                    (PlatformManager.platform as TencentPlatform).loginType = TencentPlatform.platformType.QQ;

                    PlatformManager.login();
                }
                break;
            case "BtnLoginWX":
                {

                    (PlatformManager.platform as TencentPlatform).loginType = TencentPlatform.platformType.WX;

                    PlatformManager.login();
                }
                break;
        }
    }


    /// <summary>
    /// 初始化登录界面
    /// </summary>
    public void InitView()
    {
        registerPanel.gameObject.SetActive(false);
        // An empty saved value leaves its field empty, so BtnLogin will raise the matching tip.
        roleNameInput.value = GameMain.Instance.dataPool.ptAccountModel.loginName;
        passWordInput.value = GameMain.Instance.dataPool.ptAccountModel.loginPassword;
    }

}
