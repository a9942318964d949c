/*
 * Renders one entry of the guild message list and sends the player's answers to it. InitModel
 * takes a MessageUnit, decides from the viewer's union_id whether the list shows the viewer's own
 * messages or the guild's, wires the three buttons and calls InitView. InitView then picks the
 * label texts and the visible buttons from that view type and the message's message_type. BtnClick
 * sends an apply or handle-apply request chosen by the clicked object's name. Every text comes
 * from GameTools.GetErrCodeText, with message fields as format arguments.
 */
using System;
using UnityEngine;
using com.torlebex.xxjn.proto;
using Core;

/// <summary>
/// Pairs a message with the view type it belongs to.
/// </summary>
public class messagerVo {
    public MessagerType type;

    public MessageUnit unit;
}

public class MessagerListItem : DragItemPanel
{
    /// <summary>
    /// The message shown; set by InitModel and read by InitView and BtnClick.
    /// </summary>
    public MessageUnit model;

    /// <summary>
    /// View type chosen in InitModel; it selects both the text table in InitView and the request
    /// sent by BtnClick.
    /// </summary>
    public MessagerType type;

    public UILabel messagerLab1;

    public UILabel messagerLab2;

    public UIButton cancleApplyBtn;//取消申请按钮

    public UIButton joinBtn;//批准加入按钮

    public UIButton rejectBtn;//拒绝申请按钮

    // Use this for initialization
    void Start()
    {
    }
    public override void InitModel(object curargs)
    {
        model = (MessageUnit)curargs;
        // A player with union_id 0 sees his own messages, other players the guild's; BtnClick and
        // InitView both branch on this value.
        type = GameMain.Instance.dataPool.roleInfo.union_id == 0 ? MessagerType.Mine_Message : MessagerType.Guild_Message;
        // Handlers are assigned on every InitModel call, so a reused row keeps one of each.
        UIEventListener.Get(cancleApplyBtn.gameObject).onClick = BtnClick;
        UIEventListener.Get(joinBtn.gameObject).onClick = BtnClick;
        UIEventListener.Get(rejectBtn.gameObject).onClick = BtnClick;
        // InitView runs after type is set, because it switches on it.
        InitView();
    }
    protected void BtnClick(GameObject goObj) {
        // In the guild view the request carries only the message id, with the accept or reject
        // decision as the boolean.
        if (type == MessagerType.Guild_Message) {
            // Cases match GameObject names, not field names, so an object with any other name
            // reaches no case and sends nothing.
            switch (goObj.name) {
                case "rejectBtn":
                    GGameMsgProcess.GetInstance().SendHandApplyMessage(model.id, false);
                    break;
                case "tongyiBtn":
                    GGameMsgProcess.GetInstance().SendHandApplyMessage(model.id, true);
                    break;
            }
        } else {
            // In the own view the request carries the union id, the decision and the message id;
            // quxiaoBtn and rejectBtn both send a refusal.
            switch (goObj.name) {
                case "quxiaoBtn":
                    GGameMsgProcess.GetInstance().SendApplyMessage(model.union_id, false, model.id);
                    break;
                case "rejectBtn":
                    GGameMsgProcess.GetInstance().SendApplyMessage(model.union_id, false, model.id);
                    break;
                case "tongyiBtn":
                    GGameMsgProcess.GetInstance().SendApplyMessage(model.union_id, true, model.id);
                    break;
            }
        }

    }

    public void InitView(){
        // A message_type with no case below leaves the labels and buttons as the row last showed
        // them, which matters when rows are reused.
        switch (type)
        {
            case MessagerType.Mine_Message://我的
                switch (model.message_type)
                {
                    // Only this case shows the cancel button; case 3 uses the same first text and
                    // adds a second line.
                    case 1://requestCreateGuild 
                        messagerLab1.text = GameTools.GetErrCodeText (2147, new string[]{ model.union_or_role_name });
                        messagerLab2.text = string.Empty;
                        cancleApplyBtn.gameObject.SetActive(true);
                        joinBtn.gameObject.SetActive(false);
                        rejectBtn.gameObject.SetActive(false);
                        break;
                    // Cases 2, 3, 5 and 6 hide all three buttons; only the texts differ.
                    case 2://requestJoinGuild 
                        messagerLab1.text = GameTools.GetErrCodeText (2148, new string[]{ model.union_or_role_name });
                        messagerLab2.text = string.Empty;
                        cancleApplyBtn.gameObject.SetActive(false);
                        joinBtn.gameObject.SetActive(false);
                        rejectBtn.gameObject.SetActive(false);
                        break;
                    case 3://requestCreateGuild
                        messagerLab1.text = GameTools.GetErrCodeText (2147, new string[]{ model.union_or_role_name });
                        // The only place the second label gets text; every other case empties it.
                        messagerLab2.text = GameTools.GetErrCodeText (2149);
                        cancleApplyBtn.gameObject.SetActive(false);
                        joinBtn.gameObject.SetActive(false);
                        rejectBtn.gameObject.SetActive(false);
                        break;
                    // The own view's only case that shows the join and reject buttons.
                    case 4://requestJoinGuild
                        messagerLab1.text = GameTools.GetErrCodeText (2150, new string[]{ model.union_or_role_name });
                        messagerLab2.text = string.Empty;
                        cancleApplyBtn.gameObject.SetActive(false);
                        joinBtn.gameObject.SetActive(true);
                        rejectBtn.gameObject.SetActive(true);
                        break;
                    case 5:
                        // Two format arguments here: message_value first, then the name.
                        messagerLab1.text = GameTools.GetErrCodeText (2151, new string[]{ model.message_value, model.union_or_role_name});
                        messagerLab2.text = string.Empty;
                        cancleApplyBtn.gameObject.SetActive(false);
                        joinBtn.gameObject.SetActive(false);
                        rejectBtn.gameObject.SetActive(false);
                        break;
                    case 6:
                        // The date is joined from unpadded year, month and day numbers, so a
                        // one-digit month stays one digit.
                        System.DateTime dt = GameTools.GetDateTimeFromNeedServerTime(model.message_create_time);
                        messagerLab1.text = GameTools.GetErrCodeText (3117, new string[]{GameTools.GetArrStringToString(new string[]{ dt.Year.ToString(),"-",dt.Month.ToString(),"-",dt.Day.ToString()})});
                        messagerLab2.text = string.Empty;
                        cancleApplyBtn.gameObject.SetActive(false);
                        joinBtn.gameObject.SetActive(false);
                        rejectBtn.gameObject.SetActive(false);
                        break;
                }
                break;
            case MessagerType.Guild_Message://公会
                switch (model.message_type)
                {
                    case 1:
                        messagerLab1.text = GameTools.GetErrCodeText (2153, new string[]{ model.union_or_role_name});
                        messagerLab2.text = string.Empty;
                        // Every guild-view case hides the cancel button; only case 1 may show join
                        // and reject.
                        cancleApplyBtn.gameObject.SetActive(false);
                        // Join and reject appear only when the viewer's union_job is 1 or 2; every
                        // other job sees the text alone.
                        if (GameMain.Instance.dataPool.roleInfo.union_job == 1
                            || GameMain.Instance.dataPool.roleInfo.union_job == 2)
                        {
                            joinBtn.gameObject.SetActive(true);
                            rejectBtn.gameObject.SetActive(true);
                        }
                        else {
                            joinBtn.gameObject.SetActive(false);
                            rejectBtn.gameObject.SetActive(false);
                        }
                        break;
                    case 2:
                        messagerLab1.text = GameTools.GetErrCodeText (2154, new string[]{model.union_or_role_name});
                        messagerLab2.text = string.Empty;
                        cancleApplyBtn.gameObject.SetActive(false);
                        joinBtn.gameObject.SetActive(false);
                        rejectBtn.gameObject.SetActive(false);
                        break;

                    case 3:
                        messagerLab1.text = GameTools.GetErrCodeText (2155, new string[]{ model.union_or_role_name});
                        messagerLab2.text = string.Empty;
                        cancleApplyBtn.gameObject.SetActive(false);
                        joinBtn.gameObject.SetActive(false);
                        rejectBtn.gameObject.SetActive(false);
                        break;
                    case 4:
                        messagerLab1.text = GameTools.GetErrCodeText (2156, new string[]{ model.union_or_role_name });
                        messagerLab2.text = string.Empty;
                        cancleApplyBtn.gameObject.SetActive(false);
                        joinBtn.gameObject.SetActive(false);
                        rejectBtn.gameObject.SetActive(false);
                        break;
                    case 5:
                        // message_value must be an integer string; its sign picks between two
                        // texts and its absolute value is the job passed to getGuildJobName, so -3
                        // and 3 name the same job with different texts, and 0 takes the second
                        // text.
                        if (Int32.Parse (model.message_value) < 0) {
                            messagerLab1.text = GameTools.GetErrCodeText (2157, new string[]{ model.union_or_role_name, GameMain.Instance.dataPool.getGuildJobName (Math.Abs (Int32.Parse (model.message_value))) });
                        } else {
                            messagerLab1.text = GameTools.GetErrCodeText (2158, new string[]{ model.union_or_role_name, GameMain.Instance.dataPool.getGuildJobName (Math.Abs (Int32.Parse (model.message_value))) });
                        }
                        messagerLab2.text = string.Empty;
                        cancleApplyBtn.gameObject.SetActive(false);
                        joinBtn.gameObject.SetActive(false);
                        rejectBtn.gameObject.SetActive(false);
                        break;
                    case 6:
                        messagerLab1.text = GameTools.GetErrCodeText (2159, new string[]{ model.message_value});
                        messagerLab2.text = string.Empty;
                        cancleApplyBtn.gameObject.SetActive(false);
                        joinBtn.gameObject.SetActive(false);
                        rejectBtn.gameObject.SetActive(false);
                        break;
                    case 7:
                        // Cases 6 and 7 pass message_value whole as the single format argument.
                        messagerLab1.text = GameTools.GetErrCodeText(2152, new string[] { model.message_value });
                        messagerLab2.text = string.Empty;
                        cancleApplyBtn.gameObject.SetActive(false);
                        joinBtn.gameObject.SetActive(false);
                        rejectBtn.gameObject.SetActive(false);
                        break;
                    case 8://公告修改
                        // A message_value of 1 picks the first text; any other integer picks the
                        // second.
                        messagerLab1.text = GameTools.GetErrCodeText(Int32.Parse(model.message_value) == 1 ? 3107 : 3108, new string[] { model.union_or_role_name });
                        messagerLab2.text = string.Empty;
                        cancleApplyBtn.gameObject.SetActive(false);
                        joinBtn.gameObject.SetActive(false);
                        rejectBtn.gameObject.SetActive(false);
                        break;
                    case 9:
                        // message_value holds at least three comma-separated fields, two texts and
                        // an integer; the first format argument joins the time, a line break and
                        // the first field, so a,b,5 gives three arguments ending in 5, while a,b,0
                        // drops the last one and uses the other text.
                        string[] arr = model.message_value.Split(",".ToCharArray());
                        System.DateTime curdt = GameTools.GetDateTimeFromNeedServerTime(model.message_create_time);
                        // Unlike case 6, this time is zero-padded and includes hours and minutes.
                        string time = curdt.ToString("yyyy-MM-dd HH:mm");
                        if (Int32.Parse (arr [2]) <= 0) {
                            messagerLab1.text = GameTools.GetErrCodeText (2186, new string[]{ GameTools.GetArrStringToString (new string[]{ time, "\n", arr [0] }), arr [1] });
                        } else {
                            messagerLab1.text = GameTools.GetErrCodeText (2172, new string[]{ GameTools.GetArrStringToString (new string[]{ time, "\n", arr [0] }), arr [1], arr [2] });
                        }
                        
                        messagerLab2.text = string.Empty;
                        cancleApplyBtn.gameObject.SetActive(false);
                        joinBtn.gameObject.SetActive(false);
                        rejectBtn.gameObject.SetActive(false);
                        break;
                    case 10:
                        // Same pattern with two fields, a text and an integer; a non-positive
                        // integer is dropped from the arguments and the other text is used.
                        string[] arr2 = model.message_value.Split(",".ToCharArray());
                        System.DateTime curdt2 = GameTools.GetDateTimeFromNeedServerTime(model.message_create_time);
                        // Unlike case 9, the time is a separate first argument rather than joined
                        // with the first field.
                        if (Int32.Parse (arr2 [1]) <= 0) {
                            messagerLab1.text = GameTools.GetErrCodeText (2187, new string[]{ curdt2.ToString("yyyy-MM-dd HH:mm"), arr2 [0]});
                        } else {
                            messagerLab1.text = GameTools.GetErrCodeText (2171, new string[]{ curdt2.ToString("yyyy-MM-dd HH:mm"), arr2 [0], arr2 [1]});
                        }
                        
                        messagerLab2.text = string.Empty;
                        cancleApplyBtn.gameObject.SetActive(false);
                        joinBtn.gameObject.SetActive(false);
                        rejectBtn.gameObject.SetActive(false);
                        break;
                }
                break;
        }
    }
}
