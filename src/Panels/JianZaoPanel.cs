using com.torlebex.xxjn.proto;

/// <summary>
/// Build (draw) panel: asks for the draw state when shown and hands it to its SlotMachinePanel; the
/// draw widgets set what is being bought through the static instance, and a VIP draw's answer opens
/// the PurchaseVipPanel view (view[0]) with its drops.
/// </summary>
public class JianZaoPanel : PanelUnit
{
    public static JianZaoPanel instance;
    public int buyType;
    public int buyTimes;
    private SlotMachinePanel slot;
    private PurchaseVipPanel vipPanel;

    public JianZaoPanel()
    {
        instance = this;
    }

    public override void InitWidget()
    {
        slot = mRoot.GetComponent<SlotMachinePanel>();
        vipPanel = basePanel.view[0].GetComponent<PurchaseVipPanel>();
    }

    public override void OnEnable()
    {
        GameMain.Instance.Send(new GetManuPacket());
    }

    protected override void OnAddListener()
    {
        GameMain.Instance.evt.AddListener(Opcodes.RESPONSE_GETMANU, slot.onGetManu);
        GameMain.Instance.evt.AddListener(Opcodes.RESPONSE_MANU, OnManu);
    }

    protected override void OnRemoveListener()
    {
        GameMain.Instance.evt.RemoveListener(Opcodes.RESPONSE_GETMANU, slot.onGetManu);
        GameMain.Instance.evt.RemoveListener(Opcodes.RESPONSE_MANU, OnManu);
    }

    private void OnManu(object body)
    {
        if (buyType != 3)
        {
            return;
        }
        vipPanel.gameObject.SetActive(true);
        vipPanel.Create(UnitySingleton<NetworkManager>.Instance.Parse<ManuResponse>(body).drop, buyType, buyTimes);
    }

    /// <summary>
    /// Closes the VIP draw's result view.
    /// </summary>
    public void ClosePanel()
    {
        vipPanel.gameObject.SetActive(false);
    }
}
