using com.torlebex.xxjn.proto;

public class MainScene_UpdateEquipConfimPanel : PanelUnit
{
    public UpEquipLvResponse res;
    public long itemdbId;
}
