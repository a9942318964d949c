/// <summary>
/// What a panel hands to the fight: its setup and the formation kept for it.
/// </summary>
public class ShareFightData
{
    public ReadyFightModel readyFightModel;
    public PersistentModel persistentData;
}
