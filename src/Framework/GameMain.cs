using System.IO;
using LitJson;
using NotiCenter;
using UnityEngine;

/// <summary>
/// The start: reads Assets/StreamingAssets/settings.json, picks the platform, opens the login
/// scene, and drives the scenes each frame.
/// </summary>
public class GameMain : MonoBehaviour
{
    public static GameMain Instance;

    public PLATFORM_TYPE platform_type;
    /// <summary>An internal server skips the server-state check at login.</summary>
    public bool InternalServer;
    public string version;
    /// <summary>The settings file as read at the start.</summary>
    public JsonData settings;
    public string updateAddress;
    /// <summary>Network answers by opcode.</summary>
    public EventDispatcher evt = new EventDispatcher();

    public DataPool dataPool
    {
        get { return Singleton<DataPool>.Instance; }
    }

    public StaticDataPool staticDataPool
    {
        get { return Singleton<StaticDataPool>.Instance; }
    }

    void Awake()
    {
        Instance = this;
        evt.AddListener(Opcodes.RESPONSE_CACHE, dataPool.OnCache);
        // The first scene's SDKConnect object, which the store SDK's answers are sent to.
        DontDestroyOnLoad(UnitySingleton<SDKConnect>.Instance.gameObject);
        ReadSettings();
    }

    void Start()
    {
        PlatformManager.Initialize();
        Singleton<SceneMgr>.Instance.ChangeScene(SceneId.ReadyLinkPtScene);
    }

    void Update()
    {
        Singleton<SceneMgr>.Instance.OnUpdate();
    }

    public void Send(object packet)
    {
        UnitySingleton<NetworkManager>.Instance.Send(packet);
    }

    private void ReadSettings()
    {
        settings = JsonMapper.ToObject(File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "settings.json")));
        platform_type = (PLATFORM_TYPE)System.Enum.Parse(typeof(PLATFORM_TYPE), (string)settings["platform_type"]);
        InternalServer = (bool)settings["internal_server"];
        version = (string)settings["version"];
        updateAddress = (string)settings["update_address"];
        JsonData servers = settings["servers"];
        for (int i = 0; i < servers.Count; i++)
        {
            SelectServerData.WsServerUnit unit = new SelectServerData.WsServerUnit();
            unit.sId = (int)servers[i]["id"];
            unit.sName = (string)servers[i]["name"];
            unit.ip = (string)servers[i]["address"];
            unit.port = (int)servers[i]["port"];
            unit.state = (int)servers[i]["state"];
            SelectServerData.Instance.gameSever.Add(unit);
        }
    }
}
