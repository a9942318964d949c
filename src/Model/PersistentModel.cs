using UnityEngine;

/// <summary>
/// A formation kept between fights: its id, the PlayerPrefs key it is saved under, and the matrix
/// of hero ids by position ("12,0,34").
/// </summary>
public class PersistentModel
{
    public enum Kind
    {
        _arena,
    }

    public long id;
    public string identity;
    public string matrix;

    public PersistentModel(long id, string identity, string matrix)
    {
        this.id = id;
        this.identity = identity;
        this.matrix = matrix;
    }

    public static string GetIdentity(Kind kind)
    {
        return "PERSIST" + kind;
    }

    /// <summary>
    /// The formation saved under identity, or an empty one when isNew.
    /// </summary>
    public static PersistentModel getPersistInstance(bool isNew, string identity)
    {
        return new PersistentModel(0, identity, isNew ? string.Empty : PlayerPrefs.GetString(identity, string.Empty));
    }
}
