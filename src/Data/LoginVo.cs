/// <summary>
/// What the login answer gives: the player and its roles.
/// </summary>
public class LoginVo
{
    public PlayerVo player = new PlayerVo();
}
