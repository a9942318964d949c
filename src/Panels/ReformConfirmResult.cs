using UnityEngine;

/// <summary>
/// The reform's result: the hero reformed and its power now.
/// </summary>
public class ReformConfirmResult : PanelUnit
{
    public override void InitWidget()
    {
        UIEventListener.Get(basePanel.btns[0]).onClick += delegate(GameObject go) { Hide(); };
    }

    public override void OnEnable()
    {
        HeroDetailModel model = AppFacade.Instance.m_modelMap["HeroDetailModel"] as HeroDetailModel;
        basePanel.label[0].text = model.heroVo.name;
        basePanel.label[1].text = GameTools.GetErrCodeText(503, Formula.GetSoulBattlePower(model.soul.id).ToString());
    }
}
