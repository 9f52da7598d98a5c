-- The game's entry, run by LuaManager once every wrap is bound. Each part adds the lines that
-- set it going.
-- Config tables (LuaManager has loaded ServerConfig, CfgURLConfig, SystemConfig and YoMobConfig).
LocalizationConfig.Load(LocalizationConfig.fileName)
GameData_LanguageConfig.Load("Config/LanguageConfig.xml")
print("[Main] started on " .. UnityEngine.SystemInfo.operatingSystem)

-- Ads, with the ids YoMobConfig gives for Android (YoMobPlatform 0): once the SDK is ready, an ad
-- is preloaded; a reward is logged.
Ads = { appid = YoMobConfig.GetAppID(0), reviveScene = YoMobConfig.GetReviveSceneID(0),
    giftScene = YoMobConfig.GetGiftSceneID(0), staticScene = YoMobConfig.GetStaticSceneID(0) }
YoMobManager.SetSDKInitFinishedCallback(function() YoMobManager.PreloadAd() end)
YoMobManager.SetAdRewardSuccessCallback(function(sceneid) print("[Ads] reward for " .. sceneid) end)
YoMobManager.Initialize(Ads.appid)

-- Version update (resources whose MD5 changed), then connect to the first server of the server list.
local function ConnectToFirstServer()
    ServerURLManager.GetSeverListData(function(text)
        local ip, port = string.match(text or "", "([^%s:]+):(%d+)")
        if ip and Net then Net.Connect(ip, tonumber(port)) end
    end)
end
local versionManager = VersionManager2.Instance
versionManager:CheckInstallationPackageVersionWithLocal()
versionManager:CheckLocalVersionInfoWithServer(function(needUpdate)
    if not needUpdate then return ConnectToFirstServer() end
    versionManager:UpdateGame(function(ok)
        print("[Main] update " .. (ok and "done" or "failed"))
        ConnectToFirstServer()
    end)
end)

-- The first scene; once it is in, the effect pool is filled and one effect plays for a second,
-- then goes back to the pool by itself.
ScenesManager.Instance:LoadSceneAsync("Main", function()
    local pool = GameObjectPool.Instance
    pool:Init("Effect", 3)
    pool:New("Effect", 1)
    print("[Main] scene Main loaded, effect pool ready")
end)

-- Game server: Net.Connect(ip, port) connects; once connected the heartbeat (ping every 3 s,
-- server time, ping window) starts. Replies reach OnSocketMsg; the disconnect notice and the
-- heartbeat time-out are printed.
Net = {}

function Net.Connect(ip, port)
    local mgr = NetManager.Create()
    Net.manager = mgr
    mgr:SetHeartBeatTimeOutAction(Net.OnHeartBeatTimeOut)
    mgr:AsyncConnect(ip, port, function(ok)
        print("[Net] connect " .. ip .. ":" .. port .. (ok and " ok" or " failed"))
        if ok then NetworkHelper.Instance:StartSendPingTimer(mgr) end
    end, Net.OnDisconnected)
end

function Net.OnDisconnected()
    print("[Net] disconnected")
    NetworkHelper.Instance:CloseTimer()
end

function Net.OnHeartBeatTimeOut(showReconnectDialog)
    print("[Net] heartbeat time-out, reconnect dialog: " .. tostring(showReconnectDialog))
end

-- Every packet from the server but the ping replies.
function OnSocketMsg(mgr, buffer)
    local cmd = buffer.Head.CommandInfo
    print(string.format("[Net] msg %d/%d: %s", cmd.main_id, cmd.sub_id, buffer.cbBuffer))
end
