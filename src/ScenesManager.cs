/*
 * Loads scenes either at once or asynchronously, with a completion callback given as a C# Action
 * or a Lua function. Async loads run as coroutines on ScriptThread.Instance. m_loadCoroutine holds
 * the pending one, so a new async load stops the previous one before its callback can fire.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;
/// <summary>
/// 场景管理类(场景有关的类型可以写在这里，如：战场地图spawnpoint，info等)
/// </summary>
public class ScenesManager : SingletonMonoBehaviour<ScenesManager> {
	private Dictionary<string, Scene> m_scenes;
	private Scene m_curScene;
	private Coroutine m_loadCoroutine;

	#region Init
	public override void Init() {
	}
	#endregion

	#region 场景加载
	/// <summary>
	/// Loads synchronously and leaves m_loadCoroutine alone, so a pending async load is not
	/// stopped.
	/// </summary>
	public void LoadScene(string sceneName) {
		SceneManager.LoadScene(sceneName);
	}
	/// <summary>
	/// The load runs as a coroutine on ScriptThread.Instance. The handle is kept so a later call
	/// stops the pending load there, where it runs.
	/// </summary>
	public void LoadSceneAsync(string sceneName, Action OnLoaded) {
		Debug.Log("[ScenesManager]-->loadasync-->" + sceneName);
		if (m_loadCoroutine != null) ScriptThread.Instance.StopCoroutine(m_loadCoroutine);
		m_loadCoroutine = ScriptThread.Instance.StartCoroutine(LoadSceneImp(sceneName, OnLoaded));
	}
	public void LoadSceneAsync(string sceneName, LuaFunction OnLoaded) {
		Debug.Log("[ScenesManager]-->loadasync-->" + sceneName);
		if (m_loadCoroutine != null) ScriptThread.Instance.StopCoroutine(m_loadCoroutine);
		m_loadCoroutine = ScriptThread.Instance.StartCoroutine(LoadSceneImp(sceneName, OnLoaded));
	}
	IEnumerator LoadSceneImp(string sceneName, Action OnLoaded) {
		Debug.Log("[ScenesManager]" + sceneName + "-->LoadSceneImp-->Action");
		// Resumes once the AsyncOperation is done; Single mode closes every scene already loaded.
		yield return SceneManager.LoadSceneAsync(sceneName, LoadSceneMode.Single);
		Debug.Log("[ScenesManager]" + sceneName + "-->Loaded");
		// The callback runs only after the new scene has replaced the old ones.
		if (OnLoaded != null) OnLoaded();
		m_loadCoroutine = null;
	}
	IEnumerator LoadSceneImp(string sceneName, LuaFunction OnLoaded) {
		Debug.Log("[ScenesManager]" + sceneName + "-->LoadSceneImp-->LuaFunction");
		yield return SceneManager.LoadSceneAsync(sceneName, LoadSceneMode.Single);
		Debug.Log("[ScenesManager]" + sceneName + "-->Loaded");
		if (OnLoaded != null) {
			OnLoaded.Call();
			// Disposed right after its single call, which releases its Lua reference; the caller
			// should not call it again.
			OnLoaded.Dispose();
		}
		m_loadCoroutine = null;
	}
	#endregion
}
