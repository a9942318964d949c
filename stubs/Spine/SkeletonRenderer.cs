// Stand-in for Spine's SkeletonRenderer (named only by SecretFormulaConsts.cs).
public class SkeletonRenderer : UnityEngine.MonoBehaviour
{
}
