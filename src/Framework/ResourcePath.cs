/// <summary>
/// Folders of icons and effects.
/// </summary>
public class ResourcePath
{
    public class Icon
    {
        /// <summary>
        /// Unlike the other two prefixes, this one ends with "/".
        /// </summary>
        public static string itemPicPrePath = "Icon/item/";
        public static string titleIconprePath = "Icon/title";
        public static string shipPrePath = "Icon/ship";
    }

    public class FxTmp
    {
        /// <summary>
        /// Ids of UI effects; no values are assigned, so they count up from 0.
        /// </summary>
        public enum UIId
        {
            u_motherShip,
            u_motherShipParicle,
        }
    }
}
