/*
 * Declares, in this namespace, a PanelUnit with nothing beyond PanelUnit.
 */
namespace com.lorlatra.battlemodule
{
    public class SaodangPanelV2 : PanelUnit
    {
    }
}
