/*
 * Shows a mother ship picture, black when ShipMgr has no ship with that id, and listens for the
 * create-ship response while enabled. When the assembled ship matches, it hides the icon and plays
 * two effects under its own transform, then restores the view once the particle effect is
 * destroyed. Asset bundles loaded for the effect are recorded and released in OnDisable, which
 * also cancels any effects still alive.
 */
using CyraNia.Resource;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Ship icon that plays a creation effect when the create-ship answer (Opcodes.RESPONSE_CREATESHIP)
/// arrives for the ship being assembled.
/// </summary>
public class ShipGrid : DragItemPanel
{
    public int shipId;
    public UI2DSprite icon;
    public List<GameObject> fx;
    public TweenColor tweenColor;

    private IEffect shipEffect;
    private IEffect particleEffect;

    /// <summary>
    /// 包含了loadIcon 加载的Icon
    /// </summary>
    public List<ResourceUnit> listReleaseAssetBundle = new List<ResourceUnit>();


    void OnEnable()
    {
        // Registered here and removed in OnDisable, so only enabled grids react to the response.
        GameMain.Instance.evt.AddListener(Opcodes.RESPONSE_CREATESHIP, resp_createShip);
        // Hides every fx object and both effect children, so a re-enabled grid starts without
        // effects.
        fx.ForEach(t => t.gameObject.SetActive(false));
        Clear();
    }

    void OnDisable()
    {
        GameMain.Instance.evt.RemoveListener(Opcodes.RESPONSE_CREATESHIP, resp_createShip);
        if (shipEffect != null && !shipEffect.isDead)
        {
            shipEffect.Cancel();
        }
        if (particleEffect != null && !particleEffect.isDead)
        {
            particleEffect.Cancel();
        }

        // Releases each bundle recorded by resp_createShip, then empties the list so none is
        // released twice.
        for (int i = 0; i < listReleaseAssetBundle.Count; i++)
        {
            bool result = UnitySingleton<ResourcesManager>.Instance.ReleaseAssetBundle(listReleaseAssetBundle[i].AssetBundleName);
            JNDebugger.Debugger.Log("-- silent -- release assetbundleName  expedition   ===== " + listReleaseAssetBundle[i].AssetBundleName);
            JNDebugger.Debugger.Log("-- silent -- release assetbundleName is expedition ===== " + result);
        }
        listReleaseAssetBundle.Clear();
        icon.sprite2D = null;
    }

    public override void InitModel(object curargs)
    {
        object[] _args = (object[])curargs;
        this.shipId = (int)_args[0];
        InitView();
    }

    public void InitView()
    {
        GameTools.ShowMotherShipPicIcon(this.icon, this.shipId);
        this.icon.color = null == Singleton<ShipMgr>.Instance.GetByShipId(this.shipId) ? Color.black : Color.white;
        this.tweenColor.enabled = false;
    }

    void resp_createShip(object obj)
    {
        // Only the grid whose shipId equals the ship being assembled in ShipModel plays the
        // effect.
        if (Singleton<ShipModel>.Instance.zhuangPei_shipId == shipId)
        {
            icon.enabled = false;

            transform.Find(ResourcePath.FxTmp.UIId.u_motherShip.ToString()).gameObject.SetActive(true);
            shipEffect = UnitySingleton<FxSpawnMgrV2>.Instance.CreateUIFx(ResourcePath.FxTmp.UIId.u_motherShip, transform);
            // The spawned effect must have a child named Plane that carries a Renderer.
            Material mat = shipEffect.fx.transform.Find("Plane").GetComponent<Renderer>().material;

            ResourceUnit unit = UnitySingleton<ResourcesManager>.Instance.loadIcon(ResourcePath.Icon.shipPrePath, shipId + "");
            Sprite icon_sprite = unit.Asset as Sprite;
            // Recorded so that OnDisable releases the bundle.
            listReleaseAssetBundle.Add(unit);
            mat.SetTexture("_caise", icon_sprite.texture);

            transform.Find(ResourcePath.FxTmp.UIId.u_motherShipParicle.ToString()).gameObject.SetActive(true);
            particleEffect = UnitySingleton<FxSpawnMgrV2>.Instance.CreateUIFx(ResourcePath.FxTmp.UIId.u_motherShipParicle, transform);
            // When the particle effect ends, the effect children are hidden, the icon is shown
            // again and InitView recolours it before the broadcast.
            particleEffect.destroySignal += delegate(IEffect deadEffect)
            {
                Clear();
                icon.enabled = true;
                InitView();
                Messenger.Broadcast(4000100);
        };
        }
    }

    public void Clear()
    {
        // Both effect children must exist under this transform, because Find returns null
        // otherwise.
        transform.Find(ResourcePath.FxTmp.UIId.u_motherShip.ToString()).gameObject.SetActive(false);
        transform.Find(ResourcePath.FxTmp.UIId.u_motherShipParicle.ToString()).gameObject.SetActive(false);
    }
}
