/*
 * Lists NoticeData's notices as spawned items, shows the selected notice's text and lets the
 * player toggle a stored pop-up mark. InitWidget finds its controls by path under mRoot, OnEnable
 * spawns the list and preselects the first notice, and item clicks go to switchNotice, which keeps
 * the highlight and curSelectGrid in step. Both buttons close the panel through its panelId.
 */
using UnityEngine;
using System.Collections;

public class Notice : PanelUnit
{
    #region
    public GameObject backBtn;
    public GameObject sureBtn;

    public UILabel noticeText;

    public NoticeItemGrid curSelectGrid;

    public UIToggle isNoticePop;
    #endregion

    public override void InitWidget()
    {
        backBtn = mRoot.transform.Find("kuang/BtnClose").gameObject;
        sureBtn = mRoot.transform.Find("kuang/BtnSure").gameObject;
        UIEventListener.Get(backBtn).onClick += BtnClick;
        UIEventListener.Get(sureBtn).onClick += BtnClick;

        noticeText = mRoot.transform.Find("kuang/noticeText/Text").GetComponent<UILabel>();

        isNoticePop = mRoot.transform.Find("kuang/Checkbox").GetComponent<UIToggle>();
    }

    public override void OnEnable()
    {
        initView();
    }

    protected override void OnAddListener()
    {
        EventDelegate.Add(isNoticePop.onChange, OnChangeToggle);
    }

    protected override void OnRemoveListener()
    {
        EventDelegate.Remove(isNoticePop.onChange, OnChangeToggle);
    }

    void BtnClick(GameObject goObj)
    {
        string btnStr = goObj.name;
        switch (btnStr)
        {
            case "BtnSure":
                GameTools.ClosePanelID(panelId);
                break;
            case "BtnClose":
                GameTools.ClosePanelID(panelId);
                break;
        }
    }

    void initView()
    {

        System.Collections.ArrayList objList = new System.Collections.ArrayList();
        foreach (noticeInfo notice_data in NoticeData.Instance.notices)
        {
            objList.Add(new object[] { notice_data });
        }

        string uiPath = UI.DragItem.buttonTagItem;

        // The callback runs once per spawned item; the item whose id matches the first notice is
        // highlighted and becomes curSelectGrid, which switchNotice needs to clear the old
        // highlight.
        GameMain.Instance.StartCoroutine(NGUITools.SpawnDragItems(basePanel.grid[0], objList, uiPath, 1f, (dragItemPanel) =>
      {

          NoticeItemGrid notice_grid = dragItemPanel as NoticeItemGrid;
          notice_grid.onClickEvent += switchNotice;


          if (notice_grid.notice_data.id == NoticeData.Instance.notices[0].id)
          {
              noticeText.text = notice_grid.notice_data.text;
              notice_grid.selectSpr.SetActive(true);
              curSelectGrid = notice_grid;
          }
      }));
    }

    void switchNotice(NoticeItemGrid item)
    {
        noticeText.text = item.notice_data.text;
        // Clicking the selected item again only rewrites the text; the scroll reset and highlight
        // swap happen only on a change.
        if (curSelectGrid != item)
        {
            noticeText.transform.parent.GetComponent<UIScrollView>().ResetPosition();
            item.selectSpr.SetActive(true);
            curSelectGrid.selectSpr.SetActive(false);
            curSelectGrid = item;
        }
    }

    void OnChangeToggle()
    {

        if (isNoticePop.value)
        {
            System.DateTime dt = System.DateTime.Now;

            // Checking stores the current local time formatted by the current culture; unchecking
            // stores an empty string under the same key.
            PlayerPrefs.SetString("POP_NOTICE_MARK", dt.ToString());
        }
        else
        {
            PlayerPrefs.SetString("POP_NOTICE_MARK", string.Empty);
        }
    }


}
