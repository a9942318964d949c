// Stand-in for BestHTTP's SignalR OnAuthenticationSuccededDelegate (named only by SecretFormulaConsts.cs).
namespace BestHTTP.SignalR.Authentication
{
    public delegate void OnAuthenticationSuccededDelegate(IAuthenticationProvider provider);
}
