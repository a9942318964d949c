/*
 * Shown on the download-complete message and hidden when the platform login panel is requested.
 * Update code drives it through public methods: reset and report progress and speed, set the
 * operation text, and open the APK update prompt with its own confirm and cancel handlers. The
 * prompt view is hidden again on every enable.
 */
using EasyTouch;
using CyraNia.Resource;
using UnityEngine;


public class ResourceUpdatePanel : PanelUnit
{
    public override void Init()
    {
        Messenger.AddListener(((int)ET.UIDownLoadComplete).ToString(), Show);
        Messenger.AddListener(((int)ET.UIClosePTLoginShowRegist).ToString(), Hide);
    }

    public override void Release()
    {
        Messenger.RemoveListener(((int)ET.UIDownLoadComplete).ToString(), Show);
        Messenger.RemoveListener(((int)ET.UIClosePTLoginShowRegist).ToString(), Hide);
    }

    #region 界面组件元素

    public UILabel operateion_label_content
    {
        get { return basePanel.label[0]; }
    }

    public UILabel prgress
    {
        get { return basePanel.label[2]; }
    }

    public UILabel speedLablel
    {
        get { return basePanel.label[3]; }
    }

    public UISlider prgressSlider
    {
        get { return basePanel.slider[0]; }
    }

    /// <summary>
    /// 提示面板
    /// </summary>
    public GameObject tip
    {
        get { return basePanel.view[0]; }
    }

    public UILabel apk_update_content
    {
        get { return basePanel.label[1]; }
    }


    /// <summary>
    /// 升级
    /// </summary>
    public GameObject sureBtn
    {
        get { return basePanel.btns[0]; }
    }

    /// <summary>
    /// 退出
    /// </summary>
    public GameObject cancelBtn
    {
        get { return basePanel.btns[1]; }
    }


    #endregion

    public override void OnEnable()
    {
        this.tip.gameObject.SetActive(false);
    }

    public void ResetLoadProgress()
    {
        JNDebugger.Debugger.Log(" 重置加载信息 ");
        prgressSlider.value = 0f;
        prgress.text = "0/100";
        // The speed label stays hidden until the first ShowDownLoadSpeed call shows it.
        this.speedLablel.gameObject.SetActive(false);
    }

    public void ShowDownLoadProgerss(float progress, bool isApk)
    {
        prgressSlider.value = progress;
        // Progress is a 0–1 fraction truncated to whole percent: 0.456 becomes 45, shown as
        // "45/100".
        prgress.text = ((int)(progress * 100)).ToString() + "/100";
    }

    public void ShowDownLoadSpeed(float speed, bool isApk)
    {
        this.speedLablel.gameObject.SetActive(true);
        // Speed is divided by 1024 and truncated, so 153600 becomes 150, then inserted into
        // start-text entry 0.
        speedLablel.text = GameTools.GetGameStartText(0, ((int)(speed / 1024)).ToString());
    }

    public void showOperationTipUI(string content)
    {
        operateion_label_content.text = content;
    }

    public void showApkUpdateTip(VersionFile mVersionFile,
                                  UIEventListener.VoidDelegate comfirm,
                                  UIEventListener.VoidDelegate cancel)
    {
        this.tip.gameObject.SetActive(true);
        // Bytes to MB (1024 * 1024), so 10485760 bytes shows as 10.00.
        float content_size = mVersionFile.size / 1024f / 1024f;
        // N2 rounds to two decimals with group separators of the current culture.
        apk_update_content.text = GameTools.GetGameStartText((int)EGameStarText.TIP_Apk_Update_Info1, string.Format("{0:N2} ", content_size));
        // Assignment rather than += replaces handlers from an earlier prompt, so repeated calls
        // never stack callbacks.
        UIEventListener.Get(sureBtn).onClick = comfirm;
        UIEventListener.Get(cancelBtn).onClick = cancel;
    }
}
