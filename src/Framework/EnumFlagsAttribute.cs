/// <summary>
/// Marks an enum field that is edited as flags.
/// </summary>
public class EnumFlagsAttribute : System.Attribute
{
}
