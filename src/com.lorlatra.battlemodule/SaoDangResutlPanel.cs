/*
 * Declares, in this namespace, a PanelUnit with no members of its own.
 */
namespace com.lorlatra.battlemodule
{
    public class SaoDangResutlPanel : PanelUnit
    {
    }
}
