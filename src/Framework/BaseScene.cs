using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A scene: its panels by id and a root object with one child per UI layer.
/// </summary>
public class BaseScene
{
    public SceneId sceneId;
    public Dictionary<PANEL_ID, PanelUnit> panels = new Dictionary<PANEL_ID, PanelUnit>();
    public GameObject root;

    public Transform transform
    {
        get { return root.transform; }
    }

    public virtual void Init(SceneId sceneId, params object[] sceneArgs)
    {
        this.sceneId = sceneId;
        root = new GameObject(sceneId.ToString());
    }

    /// <summary>
    /// Runs once the scene has registered its panels.
    /// </summary>
    public virtual void Start()
    {
        foreach (PanelUnit panel in panels.Values)
        {
            panel.Init();
        }
    }

    public virtual void Release()
    {
        foreach (PanelUnit panel in panels.Values)
        {
            panel.Hide();
            panel.Release();
        }
        Object.Destroy(root);
    }

    public virtual void OnUpdate()
    {
        foreach (PanelUnit panel in panels.Values)
        {
            if (panel.isVisable)
            {
                panel.OnUpdate();
            }
        }
    }

    /// <summary>
    /// The object that holds the panels of a layer, e.g. "100".
    /// </summary>
    public Transform GetLayer(int layer)
    {
        Transform t = transform.Find(layer.ToString());
        if (t == null)
        {
            t = new GameObject(layer.ToString()).transform;
            t.parent = transform;
        }
        return t;
    }
}
