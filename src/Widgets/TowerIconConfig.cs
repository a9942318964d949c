using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Positions of each tower node's icons, kept as an asset.
/// </summary>
public class TowerIconConfig : ScriptableObject
{
    [Serializable]
    public class LevelIconConfig
    {
        public int towerId;
        public Vector3 iconPos;
        public Vector3 boxIconPos;
        public Vector3 eventIconPos;
    }

    public List<LevelIconConfig> towers = new List<LevelIconConfig>();
}
