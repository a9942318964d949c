// Stand-in part for Unity's AndroidJavaClass: one recorded static call (class, method, arguments).
namespace UnityEngine
{
    public class AndroidJavaCall
    {
        public string className;
        public string method;
        public object[] args;

        public override string ToString()
        {
            string[] a = new string[args.Length];
            for (int i = 0; i < a.Length; i++) a[i] = args[i] == null ? "null" : args[i].ToString();
            return className + "." + method + "(" + string.Join(", ", a) + ")";
        }
    }
}
