using UnityEngine;

/// <summary>
/// The Equip tab of the hero detail panel.
/// </summary>
public class EquipInfoView : MonoBehaviour
{
    public enum EquipOperateType
    {
        EquipInstall,
        EquipReplace,
    }

    public void FreshEquipsInfo()
    {
    }
}
