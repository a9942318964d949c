using UnityEngine;

/// <summary>
/// One panel of a scene. Its prefab (mResPath) is loaded on the first Show and placed on the layer
/// UI.GetLayer gives for panelId; InitWidget runs then. A panel that is not resident is unloaded when
/// hidden, so its next Show loads it and runs InitWidget again. Listeners are added on show and
/// removed on hide; Init and Release run when the scene starts and ends.
/// </summary>
public class PanelUnit
{
    public PANEL_ID panelId;
    public string mResPath;
    public SceneId sceneId;
    public BaseScene sceneObj;
    /// <summary>Resident panels stay open when a managed panel of their layer opens.</summary>
    public bool mResident;
    public GameObject mRoot;
    public BasePanel basePanel;
    public UIPanel renderer;
    public bool isVisable;

    public virtual void Init()
    {
    }

    public virtual void Release()
    {
    }

    public virtual void InitWidget()
    {
    }

    public virtual void OnEnable()
    {
    }

    public virtual void OnDisable()
    {
    }

    public virtual void OnUpdate()
    {
    }

    protected virtual void OnAddListener()
    {
    }

    protected virtual void OnRemoveListener()
    {
    }

    public virtual void Show()
    {
        if (isVisable)
        {
            return;
        }
        if (mRoot == null && !Load())
        {
            return;
        }
        isVisable = true;
        mRoot.SetActive(true);
        OnAddListener();
        OnEnable();
    }

    public virtual void Hide()
    {
        if (!isVisable)
        {
            return;
        }
        isVisable = false;
        OnRemoveListener();
        mRoot.SetActive(false);
        OnDisable();
        // A panel that is not resident is unloaded: its next Show loads the prefab again.
        if (!mResident)
        {
            Object.Destroy(mRoot);
            mRoot = null;
        }
    }

    private bool Load()
    {
        GameObject prefab = Resources.Load<GameObject>(mResPath);
        if (prefab == null)
        {
            Debug.LogError("panel prefab not found: " + mResPath);
            return false;
        }
        int layer = UI.GetLayer(panelId);
        BaseScene scene = sceneObj != null ? sceneObj : Singleton<SceneMgr>.Instance.current;
        mRoot = (GameObject)Object.Instantiate(prefab);
        mRoot.name = prefab.name;
        mRoot.transform.parent = scene.GetLayer(layer);
        basePanel = mRoot.GetComponent<BasePanel>();
        renderer = mRoot.GetComponent<UIPanel>();
        if (renderer == null)
        {
            renderer = mRoot.AddComponent<UIPanel>();
        }
        renderer.sortingOrder = layer;
        InitWidget();
        return true;
    }
}
