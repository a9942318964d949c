/// <summary>
/// ConfigItemVo.type: the four equipment parts (a hero's slot is the part less one), then other items.
/// </summary>
public enum ItemType
{
    Weapon = 1,
    Armor = 2,
    Helmet = 3,
    Accessory = 4,
    Material = 5,
}
