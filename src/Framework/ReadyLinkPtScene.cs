using EasyTouch;

/// <summary>
/// The login scene: resource update, platform login, server/login panel and notices. It starts
/// with the resource panel and the first-launch extraction. Its panels are resident: they stay
/// loaded when hidden, but for the platform login, which loads again on each show (a store
/// platform logs in through the SDK then).
/// </summary>
public class ReadyLinkPtScene : BaseScene
{
    public override void Init(SceneId sceneId, params object[] sceneArgs)
    {
        base.Init(sceneId);
        panels.Add(PANEL_ID.ResourceUpdate, new ResourceUpdatePanel() { panelId = PANEL_ID.ResourceUpdate, mResPath = UI.ResourceUpdate, mResident = true, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.PlatformLoginUI, new PlatformLogin() { panelId = PANEL_ID.PlatformLoginUI, mResPath = UI.PlatformLoginUI, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.ServerListUI, new Login() { panelId = PANEL_ID.ServerListUI, mResPath = UI.ServerListUI, mResident = true, sceneId = this.sceneId, sceneObj = this });
        panels.Add(PANEL_ID.NoticePanel, new Notice() { panelId = PANEL_ID.NoticePanel, mResPath = UI.NoticePanel, mResident = true, sceneId = this.sceneId, sceneObj = this });
    }

    public override void Start()
    {
        base.Start();
        panels[PANEL_ID.ResourceUpdate].Show();
        ResourceExtracManager extract = UnitySingleton<ResourceExtracManager>.Instance;
        extract.extractFinishSignal = OnExtractFinish;
        extract.mStart();
    }

    /// <summary>
    /// The tables load (the update prompt shows their texts), then the version check and update.
    /// </summary>
    private void OnExtractFinish(ResourceExtracManager extract)
    {
        Singleton<StaticDataPool>.Instance.Load();
        ResourceUpdateManager update = UnitySingleton<ResourceUpdateManager>.Instance;
        update.updateFinishSignal = OnUpdateFinish;
        update.mStart();
    }

    /// <summary>
    /// After the version check and update: the tables load again and the platform login shows.
    /// </summary>
    private void OnUpdateFinish()
    {
        Singleton<StaticDataPool>.Instance.Load();
        Messenger.Broadcast(((int)ET.UIClosePTLoginShowRegist).ToString());
    }
}
