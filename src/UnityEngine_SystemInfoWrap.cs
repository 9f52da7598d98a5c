/// <summary>
/// Exposes UnityEngine.SystemInfo to Lua through the LuaInterface binding layer. Register opens a
/// class entry for SystemInfo with System.Object as its base. It binds two static format queries, a
/// constructor under "New", a __tostring metamethod and a list of read-only properties, then closes
/// the entry. Each bound callback receives the raw Lua state pointer, reads any arguments from the
/// Lua stack, calls the matching SystemInfo member, pushes one result and returns 1, the number of
/// values handed back to Lua. The callbacks share no state; every value is read from SystemInfo at
/// the moment Lua asks, and every callback catches exceptions and passes them to toluaL_exception.
/// </summary>
public class UnityEngine_SystemInfoWrap{
	/// <summary>
	/// Register and all the callbacks are static, so an instance of this wrapper carries no data.
	/// </summary>
	public UnityEngine_SystemInfoWrap(){}
	/// <summary>
	/// Must be given the LuaState that scripts will run in. All RegFunction and RegVar calls sit
	/// between BeginClass and EndClass so that they are attached to the SystemInfo entry opened
	/// here.
	/// </summary>
	public static void Register(LuaInterface.LuaState L){
		// The second argument names System.Object as the base type for the Lua-side class; the
		// third argument is passed as null.
		L.BeginClass(typeof(UnityEngine.SystemInfo),typeof(System.Object),null);
		// Registered with RegFunction rather than RegVar, so Lua calls this as a function taking
		// one RenderTextureFormat argument, for example
		// SystemInfo.SupportsRenderTextureFormat(fmt).
		L.RegFunction("SupportsRenderTextureFormat",UnityEngine_SystemInfoWrap.SupportsRenderTextureFormat);
		L.RegFunction("SupportsTextureFormat",UnityEngine_SystemInfoWrap.SupportsTextureFormat);
		// Maps the Lua name "New" to the constructor wrapper, so a script writes SystemInfo.New()
		// to get an instance.
		L.RegFunction("New",UnityEngine_SystemInfoWrap._CreateUnityEngine_SystemInfo);
		// Installs the shared ToLua.op_ToString as the __tostring metamethod, so tostring() on a
		// pushed SystemInfo value goes through that common routine instead of a wrapper-specific
		// one.
		L.RegFunction("__tostring",LuaInterface.ToLua.op_ToString);
		// Every RegVar here passes a getter and null for the setter, so each property is exposed
		// with read access only. This getter pushes a fixed string rather than reading SystemInfo.
		L.RegVar("unsupportedIdentifier",UnityEngine_SystemInfoWrap.get_unsupportedIdentifier,null);
		L.RegVar("batteryLevel",UnityEngine_SystemInfoWrap.get_batteryLevel,null);
		L.RegVar("batteryStatus",UnityEngine_SystemInfoWrap.get_batteryStatus,null);
		L.RegVar("operatingSystem",UnityEngine_SystemInfoWrap.get_operatingSystem,null);
		L.RegVar("operatingSystemFamily",UnityEngine_SystemInfoWrap.get_operatingSystemFamily,null);
		L.RegVar("processorType",UnityEngine_SystemInfoWrap.get_processorType,null);
		L.RegVar("processorFrequency",UnityEngine_SystemInfoWrap.get_processorFrequency,null);
		L.RegVar("processorCount",UnityEngine_SystemInfoWrap.get_processorCount,null);
		L.RegVar("systemMemorySize",UnityEngine_SystemInfoWrap.get_systemMemorySize,null);
		L.RegVar("graphicsMemorySize",UnityEngine_SystemInfoWrap.get_graphicsMemorySize,null);
		L.RegVar("graphicsDeviceName",UnityEngine_SystemInfoWrap.get_graphicsDeviceName,null);
		L.RegVar("graphicsDeviceVendor",UnityEngine_SystemInfoWrap.get_graphicsDeviceVendor,null);
		L.RegVar("graphicsDeviceID",UnityEngine_SystemInfoWrap.get_graphicsDeviceID,null);
		L.RegVar("graphicsDeviceVendorID",UnityEngine_SystemInfoWrap.get_graphicsDeviceVendorID,null);
		L.RegVar("graphicsDeviceType",UnityEngine_SystemInfoWrap.get_graphicsDeviceType,null);
		L.RegVar("graphicsUVStartsAtTop",UnityEngine_SystemInfoWrap.get_graphicsUVStartsAtTop,null);
		L.RegVar("graphicsDeviceVersion",UnityEngine_SystemInfoWrap.get_graphicsDeviceVersion,null);
		L.RegVar("graphicsShaderLevel",UnityEngine_SystemInfoWrap.get_graphicsShaderLevel,null);
		L.RegVar("graphicsMultiThreaded",UnityEngine_SystemInfoWrap.get_graphicsMultiThreaded,null);
		L.RegVar("supportsShadows",UnityEngine_SystemInfoWrap.get_supportsShadows,null);
		L.RegVar("supportsRawShadowDepthSampling",UnityEngine_SystemInfoWrap.get_supportsRawShadowDepthSampling,null);
		L.RegVar("supportsMotionVectors",UnityEngine_SystemInfoWrap.get_supportsMotionVectors,null);
		L.RegVar("supportsRenderToCubemap",UnityEngine_SystemInfoWrap.get_supportsRenderToCubemap,null);
		L.RegVar("supportsImageEffects",UnityEngine_SystemInfoWrap.get_supportsImageEffects,null);
		L.RegVar("supports3DTextures",UnityEngine_SystemInfoWrap.get_supports3DTextures,null);
		L.RegVar("supports2DArrayTextures",UnityEngine_SystemInfoWrap.get_supports2DArrayTextures,null);
		L.RegVar("supports3DRenderTextures",UnityEngine_SystemInfoWrap.get_supports3DRenderTextures,null);
		L.RegVar("supportsCubemapArrayTextures",UnityEngine_SystemInfoWrap.get_supportsCubemapArrayTextures,null);
		L.RegVar("copyTextureSupport",UnityEngine_SystemInfoWrap.get_copyTextureSupport,null);
		L.RegVar("supportsComputeShaders",UnityEngine_SystemInfoWrap.get_supportsComputeShaders,null);
		L.RegVar("supportsInstancing",UnityEngine_SystemInfoWrap.get_supportsInstancing,null);
		L.RegVar("supportsSparseTextures",UnityEngine_SystemInfoWrap.get_supportsSparseTextures,null);
		L.RegVar("supportedRenderTargetCount",UnityEngine_SystemInfoWrap.get_supportedRenderTargetCount,null);
		L.RegVar("usesReversedZBuffer",UnityEngine_SystemInfoWrap.get_usesReversedZBuffer,null);
		L.RegVar("npotSupport",UnityEngine_SystemInfoWrap.get_npotSupport,null);
		// The device identity properties follow the same getter-only pattern and push strings
		// straight from SystemInfo.
		L.RegVar("deviceUniqueIdentifier",UnityEngine_SystemInfoWrap.get_deviceUniqueIdentifier,null);
		L.RegVar("deviceName",UnityEngine_SystemInfoWrap.get_deviceName,null);
		L.RegVar("deviceModel",UnityEngine_SystemInfoWrap.get_deviceModel,null);
		L.RegVar("supportsAccelerometer",UnityEngine_SystemInfoWrap.get_supportsAccelerometer,null);
		L.RegVar("supportsGyroscope",UnityEngine_SystemInfoWrap.get_supportsGyroscope,null);
		L.RegVar("supportsLocationService",UnityEngine_SystemInfoWrap.get_supportsLocationService,null);
		L.RegVar("supportsVibration",UnityEngine_SystemInfoWrap.get_supportsVibration,null);
		L.RegVar("supportsAudio",UnityEngine_SystemInfoWrap.get_supportsAudio,null);
		L.RegVar("deviceType",UnityEngine_SystemInfoWrap.get_deviceType,null);
		L.RegVar("maxTextureSize",UnityEngine_SystemInfoWrap.get_maxTextureSize,null);
		L.RegVar("maxCubemapSize",UnityEngine_SystemInfoWrap.get_maxCubemapSize,null);
		// Closes the SystemInfo class entry begun by BeginClass; registrations for this type must
		// come before this call.
		L.EndClass();
	}

    /// <summary>
    /// The attribute tags the method as a LuaCSFunction callback that native Lua code invokes
    /// through a delegate; every callback in this class carries it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_SystemInfo(System.IntPtr L)
	{
		try {
			// lua_gettop gives the number of values on the Lua stack, which at entry is the number
			// of arguments passed from Lua.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			// Only a call with no arguments builds an instance. For example SystemInfo.New() gives
			// count 0 and pushes one object, while SystemInfo.New(5) gives count 1 and falls to
			// the error branch.
			if(count==0)
			{
				UnityEngine.SystemInfo obj=new UnityEngine.SystemInfo();
				// Pushes the new object onto the Lua stack through the PushSealed path, leaving it
				// as the single return value.
				LuaInterface.ToLua.PushSealed(L,obj);
				// Returning 1 tells Lua that exactly one value on top of the stack is the result.
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error carrying this message, and
				// the value luaL_throw gives back is returned as the callback result.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.SystemInfo.New");
			}
		}
		catch(System.Exception e) {
			// Converts a managed exception into a Lua error through toluaL_exception, so the
			// exception does not propagate out into native code; the third argument is passed as
			// null.
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SupportsRenderTextureFormat(System.IntPtr L)
	{
		try {
			// Rejects the call unless exactly one argument was passed, before any stack slot is
			// read.
			LuaInterface.ToLua.CheckArgsCount(L,1);
			// Reads stack slot 1 (Lua indices start at 1), checked against the RenderTextureFormat
			// type, and unboxes the returned object to the enum. A value of another type fails
			// inside CheckObject and ends up in the catch block.
			UnityEngine.RenderTextureFormat arg0=(UnityEngine.RenderTextureFormat)LuaInterface.ToLua.CheckObject(L,1,typeof(UnityEngine.RenderTextureFormat));
			bool o=UnityEngine.SystemInfo.SupportsRenderTextureFormat(arg0);
			// The bool answer is pushed as a Lua boolean, so a script can test it directly in an
			// if statement.
			LuaInterface.LuaDLL.lua_pushboolean(L,o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SupportsTextureFormat(System.IntPtr L)
	{
		try {
			// Same single-argument check as SupportsRenderTextureFormat; the two methods differ
			// only in the enum type they read and the SystemInfo method they call.
			LuaInterface.ToLua.CheckArgsCount(L,1);
			// The checked type here is TextureFormat, so passing a RenderTextureFormat value is
			// rejected by CheckObject even though both are enums.
			UnityEngine.TextureFormat arg0=(UnityEngine.TextureFormat)LuaInterface.ToLua.CheckObject(L,1,typeof(UnityEngine.TextureFormat));
			bool o=UnityEngine.SystemInfo.SupportsTextureFormat(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L,o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_unsupportedIdentifier(System.IntPtr L)
	{
		try {
			// Pushes the constant "n/a" without reading SystemInfo, so this property gives the
			// same string on every device.
			LuaInterface.LuaDLL.lua_pushstring(L,"n/a");
			return 1;
		}
		catch(System.Exception e) {
			// Even a constant push is wrapped, so a failure in the push itself is still reported
			// to Lua as an error.
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_batteryLevel(System.IntPtr L)
	{
		try {
			// batteryLevel is a float, so it goes through lua_pushnumber and arrives in Lua as a
			// number with its fraction intact rather than truncated.
			LuaInterface.LuaDLL.lua_pushnumber(L,UnityEngine.SystemInfo.batteryLevel);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_batteryStatus(System.IntPtr L)
	{
		try {
			// batteryStatus is an enum, so it is pushed with the ToLua.Push overload instead of
			// lua_pushinteger; Lua receives whatever representation that overload produces for
			// enum values.
			LuaInterface.ToLua.Push(L,UnityEngine.SystemInfo.batteryStatus);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_operatingSystem(System.IntPtr L)
	{
		try {
			// String properties go through lua_pushstring, which copies the text onto the Lua
			// stack as a Lua string.
			LuaInterface.LuaDLL.lua_pushstring(L,UnityEngine.SystemInfo.operatingSystem);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_operatingSystemFamily(System.IntPtr L)
	{
		try {
			// operatingSystemFamily is also an enum and uses the same ToLua.Push path as
			// batteryStatus.
			LuaInterface.ToLua.Push(L,UnityEngine.SystemInfo.operatingSystemFamily);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_processorType(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushstring(L,UnityEngine.SystemInfo.processorType);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_processorFrequency(System.IntPtr L)
	{
		try {
			// Integer properties use lua_pushinteger, so Lua receives a whole number.
			LuaInterface.LuaDLL.lua_pushinteger(L,UnityEngine.SystemInfo.processorFrequency);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_processorCount(System.IntPtr L)
	{
		try {
			// processorCount is pushed the same way as processorFrequency, as an integer.
			LuaInterface.LuaDLL.lua_pushinteger(L,UnityEngine.SystemInfo.processorCount);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_systemMemorySize(System.IntPtr L)
	{
		try {
			// systemMemorySize is passed through unchanged as an integer, with no unit conversion
			// in the wrapper.
			LuaInterface.LuaDLL.lua_pushinteger(L,UnityEngine.SystemInfo.systemMemorySize);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_graphicsMemorySize(System.IntPtr L)
	{
		try {
			// graphicsMemorySize is also passed through unchanged, in whatever unit SystemInfo
			// reports.
			LuaInterface.LuaDLL.lua_pushinteger(L,UnityEngine.SystemInfo.graphicsMemorySize);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_graphicsDeviceName(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushstring(L,UnityEngine.SystemInfo.graphicsDeviceName);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_graphicsDeviceVendor(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushstring(L,UnityEngine.SystemInfo.graphicsDeviceVendor);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_graphicsDeviceID(System.IntPtr L)
	{
		try {
			// Device and vendor IDs are pushed as integers, not as formatted strings, so any hex
			// formatting must be done on the Lua side.
			LuaInterface.LuaDLL.lua_pushinteger(L,UnityEngine.SystemInfo.graphicsDeviceID);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_graphicsDeviceVendorID(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushinteger(L,UnityEngine.SystemInfo.graphicsDeviceVendorID);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_graphicsDeviceType(System.IntPtr L)
	{
		try {
			// graphicsDeviceType is an enum and follows the ToLua.Push path.
			LuaInterface.ToLua.Push(L,UnityEngine.SystemInfo.graphicsDeviceType);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_graphicsUVStartsAtTop(System.IntPtr L)
	{
		try {
			// Capability flags from here on are plain bools pushed with lua_pushboolean.
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.graphicsUVStartsAtTop);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_graphicsDeviceVersion(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushstring(L,UnityEngine.SystemInfo.graphicsDeviceVersion);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_graphicsShaderLevel(System.IntPtr L)
	{
		try {
			// graphicsShaderLevel is an integer, so Lua can compare it numerically against a
			// required level.
			LuaInterface.LuaDLL.lua_pushinteger(L,UnityEngine.SystemInfo.graphicsShaderLevel);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_graphicsMultiThreaded(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.graphicsMultiThreaded);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supportsShadows(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supportsShadows);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supportsRawShadowDepthSampling(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supportsRawShadowDepthSampling);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supportsMotionVectors(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supportsMotionVectors);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supportsRenderToCubemap(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supportsRenderToCubemap);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supportsImageEffects(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supportsImageEffects);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supports3DTextures(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supports3DTextures);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supports2DArrayTextures(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supports2DArrayTextures);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supports3DRenderTextures(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supports3DRenderTextures);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supportsCubemapArrayTextures(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supportsCubemapArrayTextures);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_copyTextureSupport(System.IntPtr L)
	{
		try {
			// copyTextureSupport is an enum and goes through ToLua.Push, unlike the boolean
			// capability flags around it.
			LuaInterface.ToLua.Push(L,UnityEngine.SystemInfo.copyTextureSupport);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supportsComputeShaders(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supportsComputeShaders);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supportsInstancing(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supportsInstancing);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supportsSparseTextures(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supportsSparseTextures);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supportedRenderTargetCount(System.IntPtr L)
	{
		try {
			// supportedRenderTargetCount is a count, so it is pushed as an integer rather than as
			// a flag.
			LuaInterface.LuaDLL.lua_pushinteger(L,UnityEngine.SystemInfo.supportedRenderTargetCount);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_usesReversedZBuffer(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.usesReversedZBuffer);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_npotSupport(System.IntPtr L)
	{
		try {
			// npotSupport is an enum, not a bool, so it is pushed through ToLua.Push; scripts
			// should compare it against enum values rather than test it for truth.
			LuaInterface.ToLua.Push(L,UnityEngine.SystemInfo.npotSupport);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_deviceUniqueIdentifier(System.IntPtr L)
	{
		try {
			// deviceUniqueIdentifier is read afresh on every access from Lua; the wrapper keeps no
			// copy.
			LuaInterface.LuaDLL.lua_pushstring(L,UnityEngine.SystemInfo.deviceUniqueIdentifier);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_deviceName(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushstring(L,UnityEngine.SystemInfo.deviceName);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_deviceModel(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushstring(L,UnityEngine.SystemInfo.deviceModel);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supportsAccelerometer(System.IntPtr L)
	{
		try {
			// Sensor and feature flags from here to supportsAudio are plain booleans.
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supportsAccelerometer);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supportsGyroscope(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supportsGyroscope);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supportsLocationService(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supportsLocationService);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supportsVibration(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supportsVibration);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_supportsAudio(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L,UnityEngine.SystemInfo.supportsAudio);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_deviceType(System.IntPtr L)
	{
		try {
			// deviceType is an enum pushed through ToLua.Push.
			LuaInterface.ToLua.Push(L,UnityEngine.SystemInfo.deviceType);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxTextureSize(System.IntPtr L)
	{
		try {
			// maxTextureSize is pushed as an integer.
			LuaInterface.LuaDLL.lua_pushinteger(L,UnityEngine.SystemInfo.maxTextureSize);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxCubemapSize(System.IntPtr L)
	{
		try {
			// maxCubemapSize is pushed as an integer, like maxTextureSize; it is the last getter
			// bound in Register.
			LuaInterface.LuaDLL.lua_pushinteger(L,UnityEngine.SystemInfo.maxCubemapSize);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L,e,null);
		}
	}
}
