/*
 * Calls each wrap's Register, in a fixed order, on the state it is given. Each Register defines
 * one C# type's class table, with its functions and variables, inside that state. LuaManager.Init
 * calls Bind right after it creates the LuaState and before it runs Main.lua, so every bound type
 * is already usable from the first line of the script. A wrap left out of this list is unknown to
 * Lua.
 */
using LuaInterface;

/// <summary>
/// Registers every wrap in the build with a LuaState, once per state.
/// </summary>
public static class LuaBinder {
    public static void Bind(LuaState L) {
        AppsFlyerManagerWrap.Register(L);
        Assets_SimpleAndroidNotifications_NotificationManagerWrap.Register(L);
        Assets_SimpleAndroidNotifications_NotificationParamsWrap.Register(L);
        Firebase_Analytics_ParameterWrap.Register(L);
        GameDataWrap.Register(L);
        GameData_LanguageConfigWrap.Register(L);
        GameData_LocalizationConfigWrap.Register(L);
        GameObjectPoolWrap.Register(L);
        LocalDataWrap.Register(L);
        LocalizationConfigWrap.Register(L);
        NetManagerWrap.Register(L);
        NetworkHelperWrap.Register(L);
        ReflectionToolWrap.Register(L);
        ResInfoWrap.Register(L);
        ScenesManagerWrap.Register(L);
        ServerURLManagerWrap.Register(L);
        Singleton_VersionManager2Wrap.Register(L);
        SystemConfigWrap.Register(L);
        System_DayOfWeekWrap.Register(L);
        System_IO_FileModeWrap.Register(L);
        System_IO_FileSystemInfoWrap.Register(L);
        System_Net_IPAddressWrap.Register(L);
        TCP_BufferWrap.Register(L);
        TCP_CommandWrap.Register(L);
        TCP_HeadWrap.Register(L);
        TCP_InfoWrap.Register(L);
        TCPClientWorkerWrap.Register(L);
        UnityEngine_ForceModeWrap.Register(L);
        UnityEngine_Purchasing_PurchaseFailureReasonWrap.Register(L);
        UnityEngine_Purchasing_RestoreTransactionIDStateWrap.Register(L);
        UnityEngine_RuntimePlatformWrap.Register(L);
        UnityEngine_SystemInfoWrap.Register(L);
        UIUtilWrap.Register(L);
        VersionInfo2Wrap.Register(L);
        VersionManager2Wrap.Register(L);
        YoMobConfigWrap.Register(L);
        YoMobManagerWrap.Register(L);
        ZIPToolWrap.Register(L);
    }
}
