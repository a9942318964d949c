using System;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Holds the current scene, switches scenes, updates the shown panels each frame and makes the
/// tips and confirm boxes (plain objects on the top layer of the scene).
/// </summary>
public class SceneMgr : Singleton<SceneMgr>
{
    public BaseScene current;

    public void ChangeScene(SceneId sceneId, params object[] sceneArgs)
    {
        if (current != null)
        {
            current.Release();
        }
        current = sceneId == SceneId.MainScene ? (BaseScene)new MainScene() : new ReadyLinkPtScene();
        current.Init(sceneId, sceneArgs);
        current.Start();
    }

    public void OnUpdate()
    {
        if (current != null)
        {
            current.OnUpdate();
        }
    }

    /// <summary>
    /// Shows a line of text for two seconds plus time.
    /// </summary>
    public void CreateTip(string content, float time = 0f, bool isUp = true)
    {
        GameObject tip = NewChild(TopLayer(), "Tip");
        tip.AddComponent<UILabel>().text = content;
        Object.Destroy(tip, 2f + time);
    }

    /// <summary>
    /// A box with the text, a sure button and, for type 0, a cancel button; a button closes the box
    /// and then calls its callback with its argument.
    /// </summary>
    public void CreateConfirmPanel(string content, Callback<object> sureCall = null, Callback<object> cancelCall = null, object sureArg = null, object cancelArg = null, int type = 0)
    {
        GameObject box = CreateBox("ConfirmPanel", content, sureCall, sureArg);
        if (type == 0)
        {
            AddButton(box, "BtnCancel", "Cancel", cancelCall, cancelArg);
        }
    }

    public void CreateCommandPanel(CommonReward reward, Action callback)
    {
        CreateBox("CommandPanel", "gold " + reward.gold + ", arena score " + reward.arenaScore, delegate(object o) { if (callback != null) callback(); }, null);
    }

    public void ShowGetSoul(int soulId, Action callback)
    {
        CreateBox("GetSoulPanel", GameMain.Instance.staticDataPool.configHeroPool.GetConfigHeroVo(soulId).name, delegate(object o) { if (callback != null) callback(); }, null);
    }

    private GameObject CreateBox(string name, string content, Callback<object> sureCall, object sureArg)
    {
        GameObject box = NewChild(TopLayer(), name);
        NewChild(box.transform, "Label").AddComponent<UILabel>().text = content;
        AddButton(box, "BtnSure", "OK", sureCall, sureArg);
        return box;
    }

    private void AddButton(GameObject box, string name, string text, Callback<object> call, object arg)
    {
        GameObject btn = NewChild(box.transform, name);
        btn.AddComponent<UILabel>().text = text;
        UIEventListener.Get(btn).onClick = delegate(GameObject go)
        {
            Object.Destroy(box);
            if (call != null)
            {
                call(arg);
            }
        };
    }

    private Transform TopLayer()
    {
        return current.GetLayer(UI.Layer[UI.Layer.Length - 1]);
    }

    private static GameObject NewChild(Transform parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent;
        return go;
    }
}
