// Stands in for Unity's UnityEngine.Events.UnityAction (the namespace is named by src/GuildResWarFightFX.cs).
namespace UnityEngine.Events
{
    public delegate void UnityAction();
}
