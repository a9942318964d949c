/*
 * A lazily created singleton that turns method calls into request packets: each Send method fills
 * a packet's data fields and hands the packet to GameMain.Instance.Send. Only the arena title
 * reward request listens for an answer. It registers OnGetArenaTitleReward for the response opcode
 * before sending, and the handler unregisters itself when it runs, so each request is handled
 * once. The guild packet classes it sends come from Core.GuildOpr.
 */
using com.torlebex.xxjn.proto;
using Core.GuildOpr;

namespace Core
{
    /// <summary>
    /// Sends the requests that callers ask for by name: each builds its packet and sends it.
    /// </summary>
    public class GGameMsgProcess
    {
        /// <summary>
        /// Created on the first GetInstance call and kept after that.
        /// </summary>
        private static GGameMsgProcess instance;

        public static GGameMsgProcess GetInstance()
        {
            if (instance == null)
            {
                instance = new GGameMsgProcess();
            }
            return instance;
        }

        public void SendMessageGetArenaTitleRewardPacket()
        {
            // Removing before adding keeps at most one registration even if the request is sent
            // again before a reply comes, so one response runs the handler once and not once per
            // send.
            GameMain.Instance.evt.RemoveListener(Opcodes.Response_GetArenaTitleReward, OnGetArenaTitleReward);
            GameMain.Instance.evt.AddListener(Opcodes.Response_GetArenaTitleReward, OnGetArenaTitleReward);
            GameMain.Instance.Send(new GetArenaTitleRewardPacket());
        }

        /// <summary>
        /// The claimed title reward shows on the arena panel.
        /// </summary>
        void OnGetArenaTitleReward(object arg)
        {
            // Unregisters first, so further responses with this opcode do nothing until the next
            // send.
            GameMain.Instance.evt.RemoveListener(Opcodes.Response_GetArenaTitleReward, OnGetArenaTitleReward);
            PanelUnit panel = Singleton<SceneMgr>.Instance.current.panels[PANEL_ID.MainScene_ArenaPanel];
            // The panel is looked up by id in the current scene and cast to
            // MainScene_ArenaInitShowPanel; showReward runs only while it is visible, so a reply
            // that arrives after the panel closed changes nothing.
            if (panel.isVisable)
            {
                ((MainScene_ArenaInitShowPanel)panel).showReward();
            }
        }

        /// <summary>
        /// Asks the server to sign a store order; Jinli's order comes back as AmCreateOrderResponse.
        /// </summary>
        public void SendGetVivoSignPacket(string userId, string productName, string extendData)
        {
            // No listener is registered here; the request is only built and sent.
            GetVivoSignPacket packet = new GetVivoSignPacket();
            packet.data.user_id = userId;
            packet.data.product_name = productName;
            packet.data.extend_data = extendData;
            GameMain.Instance.Send(packet);
        }

        public void SendApplyMessage(int unionId, bool accept, int messageId)
        {
            GuildApplyPacket packet = new GuildApplyPacket();
            packet.data.union_id = unionId;
            packet.data.accept = accept;
            packet.data.message_id = messageId;
            GameMain.Instance.Send(packet);
        }

        public void SendHandApplyMessage(int messageId, bool accept)
        {
            HandleApplyPacket packet = new HandleApplyPacket();
            packet.data.message_id = messageId;
            packet.data.accept = accept;
            GameMain.Instance.Send(packet);
        }

        /// <summary>
        /// job: 1 raises the member, 2 lowers them, 0 expels them.
        /// </summary>
        public void sendChangeMemberJobMessage(long roleId, int job)
        {
            // job is sent as given, with no range check here.
            OperateMemberJobPacket packet = new OperateMemberJobPacket();
            packet.data.role_id = roleId;
            packet.data.job = job;
            GameMain.Instance.Send(packet);
        }

        public void SendGetDefenceRewardMessage(long pid)
        {
            // Both defence calls send the same DefenceSoulRequest body with only pid set; the
            // opcode of each packet class is what tells the two requests apart.
            GetDefenceRewardPacket packet = new GetDefenceRewardPacket();
            packet.data.pid = pid;
            GameMain.Instance.Send(packet);
        }

        public void SendRemoveDefenceSoulMessage(long pid)
        {
            RemoveDefenceSoulPacket packet = new RemoveDefenceSoulPacket();
            packet.data.pid = pid;
            GameMain.Instance.Send(packet);
        }
    }
}
