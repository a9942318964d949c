using UnityEngine;

/// <summary>
/// One notice's tab; a click calls onClickEvent with the tab.
/// </summary>
public class NoticeItemGrid : DragItemPanel
{
    public noticeInfo notice_data;
    public GameObject selectSpr;
    public UILabel titleLabel;
    public Callback<NoticeItemGrid> onClickEvent;

    /// <summary>
    /// Expects an object[] of { noticeInfo }.
    /// </summary>
    public override void InitModel(object curargs)
    {
        notice_data = (noticeInfo)((object[])curargs)[0];
        titleLabel.text = notice_data.title;
        selectSpr.SetActive(false);
    }

    void OnClick()
    {
        if (onClickEvent != null)
        {
            onClickEvent(this);
        }
    }
}
