namespace com.lorlatra.battlemodule
{
    /// <summary>
    /// Troop class of a hero (ConfigHeroVo.type); the name also names its job sprite.
    /// </summary>
    public enum BingZhongType
    {
        gedou = 1,
        tuji = 2,
        zhuangjia = 3,
        zhiyuan = 4,
        sheji = 5,
        juji = 6,
    }
}
