using UnityEngine;

/// <summary>
/// The account of the game's own login (JE), kept in PlayerPrefs so the form can be prefilled.
/// </summary>
public class PtAccountModel
{
    public string loginName
    {
        get { return PlayerPrefs.GetString("PT_LOGIN_NAME", string.Empty); }
        set { PlayerPrefs.SetString("PT_LOGIN_NAME", value); }
    }

    public string loginPassword
    {
        get { return PlayerPrefs.GetString("PT_LOGIN_PASSWORD", string.Empty); }
        set { PlayerPrefs.SetString("PT_LOGIN_PASSWORD", value); }
    }
}
