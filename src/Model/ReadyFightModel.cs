using System.Collections.Generic;
using com.torlebex.xxjn.proto;
using com.lorlatra.battlemodule;

/// <summary>
/// Setup of the next fight: kind, map, the enemy line-up and the heroes and ships to pick from.
/// </summary>
public class ReadyFightModel
{
    public class MatrixUnit
    {
        public long soulId;
        public int pos;
    }

    public bool isDriverByLocal;
    public bool isToSaveJJCMatrix;
    public SaveDefMatrixRequest curDefendMatrix;
    public int mapIndex;
    public string enemyName;
    public BattleType battleType;
    public List<MatrixUnit> enemyMatrix = new List<MatrixUnit>();
    public long arena_atkId;
    public int arena_rankNo;
    public List<CacheSoul> selectHeroList = new List<CacheSoul>();
    public List<Ship> selectMotherShipList = new List<Ship>();

    /// <summary>
    /// The owned heroes whose troop class is one of types.
    /// </summary>
    public void SetSelectHeroList(List<BingZhongType> types)
    {
        selectHeroList.Clear();
        foreach (CacheSoul soul in Singleton<DataPool>.Instance.herosDic.Values)
        {
            ConfigHeroVo vo = Singleton<StaticDataPool>.Instance.configHeroPool.GetConfigHeroVo(soul.soulId);
            if (vo != null && types.Contains((BingZhongType)vo.type))
            {
                selectHeroList.Add(soul);
            }
        }
    }

    public void SetSelectMotherShipList()
    {
        selectMotherShipList = new List<Ship>(Singleton<ShipMgr>.Instance.ships);
    }
}
