/*
 * Declares, in this namespace, a PanelUnit that adds nothing to its base.
 */
namespace com.lorlatra.battlemodule
{
    public class SaodangPanel : PanelUnit
    {
    }
}
