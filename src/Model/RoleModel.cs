/// <summary>
/// Role state that views follow: a VIP level change raises vipLevelChangeSignal; arenaTitle is -1
/// until the arena first shows it.
/// </summary>
public class RoleModel
{
    public int arenaTitle = -1;
    public Callback<RoleModel> vipLevelChangeSignal;
    private int _vipLv;

    public int vipLv
    {
        get { return _vipLv; }
        set
        {
            if (_vipLv == value)
            {
                return;
            }
            _vipLv = value;
            if (vipLevelChangeSignal != null)
            {
                vipLevelChangeSignal(this);
            }
        }
    }
}
