/*
 * Fills one guild member row from a UnionMemberUnit and turns its clicks into panel opens or
 * job-change requests; InitModel must run first, since every other method reads model.
 */
using UnityEngine;
using com.torlebex.xxjn.proto;
using Core;

public class MemberListItem : DragItemPanel
{
    public UnionMemberUnit model;

    public UILabel nameLab;

    public UILabel levelLab;

    public UILabel zhanliLab;

    public UILabel jobLab;

    public UILabel donateLab;

    public UILabel onlineStateLab;

    public UIButton caozuoBtn;

    // Use this for initialization
    void Start()
    {
    }
    public override void InitModel(object curargs)
    {
        model = (UnionMemberUnit)curargs;
        // The handler is assigned on every InitModel call, so a reused row runs BtnClick once.
        UIEventListener.Get(caozuoBtn.gameObject).onClick = BtnClick;
        InitView();
    }
    protected void BtnClick(GameObject goObj) {
        switch (goObj.name) {
            case "caozuo":
                // The switch matches the GameObject's name, so the button object must be named
                // caozuo or the click does nothing; the member is stored in the guild model before
                // the operate panel opens.
                GameMain.Instance.dataPool.mGuildManager.mGuildModel.memberUnit = model;
                GameTools.OpenPanelID (PANEL_ID.Guild_Member_Operate_panel);
				break;
        }
    }

    public void Click(GameObject goObj) {
        
        // The as cast gives null if the registered panel is of another type; the panel still
        // opens, just without the member set.
        GuildMemberInfoPanel panel = Singleton<SceneMgr>.Instance.current.panels[PANEL_ID.Guild_Member_Info_Panel] as GuildMemberInfoPanel;
        if (panel != null)
        {
            panel.memberInfo = model;
        }
        GameTools.OpenPanelID (PANEL_ID.Guild_Member_Info_Panel);
    }

    public void InitView(){
        nameLab.text = model.name + string.Empty;
        levelLab.text = model.level + string.Empty;
        zhanliLab.text = model.battle_power + string.Empty;
        donateLab.text = model.donate.ToString();
        // An offline_time of zero picks one status text, and any other value picks the other.
        int code = model.offline_time == 0 ? 4009 : 3083;
        onlineStateLab.text = GameTools.GetErrCodeText (code);
        jobLab.text = GameMain.Instance.dataPool.getGuildJobName (model.job);
        // Shown first and hidden only on the logged-in role's own row, because a reused row must
        // not keep the hidden state.
        caozuoBtn.gameObject.SetActive (true);
        if (model.id == Singleton<DataPool>.Instance.acountInfo.rolerId) {
            caozuoBtn.gameObject.SetActive (false);
        }
    }

    public void SendUpJobMessage(object obj) {

        // The Send methods differ only in the second argument: 1 here, 2 for down and 0 for exit.
        GGameMsgProcess.GetInstance().sendChangeMemberJobMessage (model.id, 1);
    }
    public void SendDownJobMessage(object obj) {
        GGameMsgProcess.GetInstance().sendChangeMemberJobMessage (model.id, 2);
    }
    public void SendExitMessage(object obj) {
        GGameMsgProcess.GetInstance().sendChangeMemberJobMessage (model.id, 0);
    }
}
