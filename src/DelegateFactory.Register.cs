public partial class DelegateFactory
{
	/// <summary>
	/// Fills four registries for one shared list of delegate types, in four blocks that run one
	/// after another. The first block keys dict by System.Type with a DelegateCreate for each type.
	/// The second hands a DelegateCreate to DelegateTraits&lt;T&gt;.Init, the third hands a Check_
	/// method to TypeTraits&lt;T&gt;.Init, and the fourth sets StackTraits&lt;T&gt;.Push to a Push_
	/// method. Every handler comes from factory. The four blocks name the same types in the same
	/// order, so adding or removing a delegate type means changing one line in each block and
	/// providing the matching factory methods.
	/// </summary>
	public static void Register()
	{
		// Emptying dict first lets Register run more than once, because each later run rebuilds
		// the table from scratch instead of adding keys that are already present. The traits
		// blocks below need no such step: they act on per-type static members rather than on this
		// shared collection.
		dict.Clear();
		// Keys are System.Type objects from typeof, and each value wraps a factory method in a new
		// DelegateCreate. A caller that holds only a Type at run time can find the creator here.
		// The same factory method is wrapped again, as a separate DelegateCreate instance, for
		// DelegateTraits<System.Action> in the second block.
		dict.Add(typeof(System.Action), new DelegateCreate(factory.System_Action));
		// UnityAction and System.Action both take no arguments and return nothing, yet they are
		// different delegate types. C# will not convert a value of one into the other, so each
		// needs its own key and its own creator method, even if the code behind the two methods
		// looks alike.
		dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateCreate(factory.UnityEngine_Events_UnityAction));
		// Predicate<int> returns a bool, and Comparison<int> and Func<int, int> below return an
		// int. The creators registered for these three must therefore yield delegates that hand a
		// result back, unlike the Action entries around them, which return nothing.
		dict.Add(typeof(System.Predicate<int>), new DelegateCreate(factory.System_Predicate_int));
		// Each closed generic type is its own key: typeof(System.Action<int>) and
		// typeof(System.Action<bool>) are unequal Type values. Action<int> here and Action<bool> a
		// few lines down are therefore separate entries with separate creators, System_Action_int
		// and System_Action_bool.
		dict.Add(typeof(System.Action<int>), new DelegateCreate(factory.System_Action_int));
		dict.Add(typeof(System.Comparison<int>), new DelegateCreate(factory.System_Comparison_int));
		// Factory method names are the full type name with dots replaced by underscores, then each
		// generic argument appended the same way. For example, DG.Tweening.TweenCallback becomes
		// DG_Tweening_TweenCallback, and DG.Tweening.Core.DOGetter<UnityEngine.Vector2> becomes
		// DG_Tweening_Core_DOGetter_UnityEngine_Vector2. The Check_ and Push_ methods later in
		// Register use the same name with that prefix in front.
		dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateCreate(factory.DG_Tweening_TweenCallback));
		dict.Add(typeof(System.Func<int, int>), new DelegateCreate(factory.System_Func_int_int));
		dict.Add(typeof(System.Action<bool>), new DelegateCreate(factory.System_Action_bool));
		// VersionInfo2 here and EventCallback below are written without a namespace, unlike the
		// System and UnityEngine types around them, so they resolve from whatever namespaces this
		// file can see. If either type moves to another namespace, each of the four lines that
		// name it needs the new qualified name.
		dict.Add(typeof(System.Action<VersionInfo2>), new DelegateCreate(factory.System_Action_VersionInfo2));
		// Sprite, Texture and UnityEngine.Object get separate entries even though Sprite and
		// Texture derive from UnityEngine.Object. Action<UnityEngine.Sprite> and
		// Action<UnityEngine.Object> are different closed types whose Type keys are unequal, so
		// one entry's key does not match the other's.
		dict.Add(typeof(System.Action<UnityEngine.Sprite>), new DelegateCreate(factory.System_Action_UnityEngine_Sprite));
		dict.Add(typeof(System.Action<UnityEngine.Texture>), new DelegateCreate(factory.System_Action_UnityEngine_Texture));
		dict.Add(typeof(System.Action<UnityEngine.Object>), new DelegateCreate(factory.System_Action_UnityEngine_Object));
		// Action<string> here and UnityAction<string> further down take the same argument yet are
		// distinct keys. Registering only one of them would leave the other type without a
		// creator, a Check_ method and a Push_ method.
		dict.Add(typeof(System.Action<string>), new DelegateCreate(factory.System_Action_string));
		dict.Add(typeof(EventCallback), new DelegateCreate(factory.EventCallback));
		// Action<in T> is contravariant, so an Action<object> value can be assigned to an
		// Action<string> variable. Even so, typeof(Action<object>) and typeof(Action<string>) are
		// unequal Type values, and each of the two has its own entry and creator here.
		dict.Add(typeof(System.Action<object>), new DelegateCreate(factory.System_Action_object));
		dict.Add(typeof(System.Action<string, int>), new DelegateCreate(factory.System_Action_string_int));
		// The array argument byte[] appears in the method names as bytes, since brackets cannot
		// appear in an identifier. typeof(System.Action<byte[]>) pairs with System_Action_bytes
		// here, and with Check_System_Action_bytes and Push_System_Action_bytes in the later
		// blocks.
		dict.Add(typeof(System.Action<byte[]>), new DelegateCreate(factory.System_Action_bytes));
		// Func<bool> takes nothing and returns a bool, so its creator, like the one for Func<int,
		// int> above, must produce a delegate that returns a value.
		dict.Add(typeof(System.Func<bool>), new DelegateCreate(factory.System_Func_bool));
		// The DOGetter and DOSetter entries come in pairs, one pair per value type: float, double,
		// int, uint, long, ulong, string, Vector2, Vector3, Vector4, Quaternion, Color, Rect and
		// RectOffset, fourteen pairs in all. A getter returns a value of its type and a setter
		// takes one, so each pair needs two creators. Adding a new value type means adding both
		// halves, in all four blocks.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<float>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<float>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<double>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<double>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
		// int, uint, long and ulong each get their own getter and setter. DOGetter<int> and
		// DOGetter<long> are unrelated closed types, and C# has no implicit conversion between
		// delegate types over value-type arguments that differ, so no wider type's entry can serve
		// a narrower one.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<int>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<int>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<uint>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<uint>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<long>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<long>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<ulong>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<ulong>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
		// string is the only reference type among the first seven pairs. Its entries follow the
		// same naming as the numeric pairs before it, for example DOSetter<string> with
		// DG_Tweening_Core_DOSetter_string.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<string>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<string>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
		// The Unity struct and class pairs keep the UnityEngine namespace inside the name, so
		// DOSetter<UnityEngine.Vector3> maps to DG_Tweening_Core_DOSetter_UnityEngine_Vector3.
		// This keeps each pair apart from any other type with the same short name.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
		// CameraCallback and ReapplyDrivenProperties are delegate types nested inside Camera and
		// RectTransform, so their names keep the outer class: UnityEngine.Camera.CameraCallback
		// maps to UnityEngine_Camera_CameraCallback. The same rule covers the Application,
		// AudioClip, Canvas and InputField callbacks below.
		dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
		dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
		// These three UnityAction types over Scene differ only in their type arguments, and each
		// is repeated further down as a System.Action with the same arguments. That makes six
		// different keys: UnityAction<Scene, LoadSceneMode> and Action<Scene, LoadSceneMode> share
		// a signature but are separate delegate types. Each creator name therefore records the
		// delegate and every argument, which is why these names are so long.
		dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
		dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
		dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
		// Application.LowMemoryCallback takes no arguments, like System.Action and UnityAction
		// above, yet it is another distinct key. The AdvertisingIdentifierCallback and LogCallback
		// entries that follow have their own parameter lists, so each creator must build a
		// delegate of exactly its own signature.
		dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
		dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
		dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateCreate(factory.UnityEngine_Application_LogCallback));
		// PCMReaderCallback receives a float array and PCMSetPositionCallback an int position.
		// Both are nested in AudioClip, so the AudioClip segment stays in their creator names.
		dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
		dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
		// UnityAction<int> is distinct from Action<int> above. UnityAction<string> and
		// UnityAction<bool> a few lines down pair the same way with Action<string> and
		// Action<bool>, and every such pair needs both entries.
		dict.Add(typeof(UnityEngine.Events.UnityAction<int>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_int));
		dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
		// InputField.OnValidateInput returns a char. Like the Func, Predicate, Comparison and
		// DOGetter entries, its creator must therefore produce a delegate that hands a value back,
		// not one that only performs an action.
		dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
		dict.Add(typeof(UnityEngine.Events.UnityAction<string>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_string));
		dict.Add(typeof(UnityEngine.Events.UnityAction<bool>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_bool));
		// Action<UnityEngine.Transform, int> takes two arguments. Multi-argument generics list
		// every argument in the method name in declaration order, Transform then int, which gives
		// System_Action_UnityEngine_Transform_int.
		dict.Add(typeof(System.Action<UnityEngine.Transform, int>), new DelegateCreate(factory.System_Action_UnityEngine_Transform_int));
		// UIAnimation.delegateMovieEvent and EventDelegate.Callback are nested delegate types
		// named without a namespace. They follow the same Outer_Inner naming as the UnityEngine
		// nested callbacks, as in UIAnimation_delegateMovieEvent.
		dict.Add(typeof(UIAnimation.delegateMovieEvent), new DelegateCreate(factory.UIAnimation_delegateMovieEvent));
		dict.Add(typeof(EventDelegate.Callback), new DelegateCreate(factory.EventDelegate_Callback));
		// These three System.Action lines repeat the argument lists of the UnityAction entries
		// over Scene above; only the outer delegate type differs. Each one still needs its own
		// key, creator, Check_ method and Push_ method.
		dict.Add(typeof(System.Action<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), new DelegateCreate(factory.System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
		dict.Add(typeof(System.Action<UnityEngine.SceneManagement.Scene>), new DelegateCreate(factory.System_Action_UnityEngine_SceneManagement_Scene));
		dict.Add(typeof(System.Action<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), new DelegateCreate(factory.System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
		// Collision and Collision2D here, and Collider and Collider2D below, are separate Unity
		// types, so each Action over them is its own key. GameObject sits between them as one more
		// single-argument Action.
		dict.Add(typeof(System.Action<UnityEngine.Collision>), new DelegateCreate(factory.System_Action_UnityEngine_Collision));
		dict.Add(typeof(System.Action<UnityEngine.Collision2D>), new DelegateCreate(factory.System_Action_UnityEngine_Collision2D));
		dict.Add(typeof(System.Action<UnityEngine.GameObject>), new DelegateCreate(factory.System_Action_UnityEngine_GameObject));
		dict.Add(typeof(System.Action<UnityEngine.Collider>), new DelegateCreate(factory.System_Action_UnityEngine_Collider));
		dict.Add(typeof(System.Action<UnityEngine.Collider2D>), new DelegateCreate(factory.System_Action_UnityEngine_Collider2D));
		// An Action taking two RenderTexture arguments repeats the argument name in the method
		// name once per argument:
		// System_Action_UnityEngine_RenderTexture_UnityEngine_RenderTexture.
		dict.Add(typeof(System.Action<UnityEngine.RenderTexture, UnityEngine.RenderTexture>), new DelegateCreate(factory.System_Action_UnityEngine_RenderTexture_UnityEngine_RenderTexture));
		// UIEventListener contributes five nested delegate types, and UIClickListener adds one
		// more called VoidDelegate. UIEventListener.VoidDelegate and UIClickListener.VoidDelegate
		// share a simple name, but the outer class is part of both the Type key and the method
		// name, so the two entries stay apart.
		dict.Add(typeof(UIEventListener.VoidDelegate), new DelegateCreate(factory.UIEventListener_VoidDelegate));
		dict.Add(typeof(UIEventListener.VoidEventDelegate), new DelegateCreate(factory.UIEventListener_VoidEventDelegate));
		dict.Add(typeof(UIEventListener.BoolDelegate), new DelegateCreate(factory.UIEventListener_BoolDelegate));
		dict.Add(typeof(UIEventListener.BaseEventDelegate), new DelegateCreate(factory.UIEventListener_BaseEventDelegate));
		dict.Add(typeof(UIEventListener.AxisEventDelegate), new DelegateCreate(factory.UIEventListener_AxisEventDelegate));
		dict.Add(typeof(UIClickListener.VoidDelegate), new DelegateCreate(factory.UIClickListener_VoidDelegate));
		// System.AsyncCallback takes one IAsyncResult and returns nothing. It is registered like
		// every other delegate type here, with no special case.
		dict.Add(typeof(System.AsyncCallback), new DelegateCreate(factory.System_AsyncCallback));
		// The Purchasing entries are an Action over Product and an Action over Product plus
		// PurchaseFailureReason. The second shows an enum argument handled by the same naming rule
		// as class arguments.
		dict.Add(typeof(System.Action<UnityEngine.Purchasing.Product>), new DelegateCreate(factory.System_Action_UnityEngine_Purchasing_Product));
		dict.Add(typeof(System.Action<UnityEngine.Purchasing.Product, UnityEngine.Purchasing.PurchaseFailureReason>), new DelegateCreate(factory.System_Action_UnityEngine_Purchasing_Product_UnityEngine_Purchasing_PurchaseFailureReason));
		// The Facebook entries cover InitDelegate, HideUnityDelegate and FacebookDelegate<T>
		// closed over five result interfaces. Each closed FacebookDelegate<T> is a separate key,
		// so supporting another result interface means one more line here and one in each of the
		// three blocks that follow.
		dict.Add(typeof(Facebook.Unity.InitDelegate), new DelegateCreate(factory.Facebook_Unity_InitDelegate));
		dict.Add(typeof(Facebook.Unity.HideUnityDelegate), new DelegateCreate(factory.Facebook_Unity_HideUnityDelegate));
		dict.Add(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.ILoginResult>), new DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult));
		dict.Add(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppRequestResult>), new DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult));
		dict.Add(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IShareResult>), new DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult));
		dict.Add(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IGraphResult>), new DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult));
		// This is the last dict entry. 89 delegate types are registered in all, and each block
		// below covers the same 89.
		dict.Add(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult>), new DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult));

		// The second block hands each creator to DelegateTraits<T>.Init. Static members of a
		// generic class exist once per closed type, so DelegateTraits<System.Action> and
		// DelegateTraits<UnityEngine.Events.UnityAction> each have their own copy, reached from
		// the type argument alone with no Type lookup. Each line wraps its factory method in a
		// fresh DelegateCreate, separate from the one stored in dict for the same type.
		LuaInterface.DelegateTraits<System.Action>.Init(new DelegateCreate(factory.System_Action));
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Init(new DelegateCreate(factory.UnityEngine_Events_UnityAction));
		LuaInterface.DelegateTraits<System.Predicate<int>>.Init(new DelegateCreate(factory.System_Predicate_int));
		LuaInterface.DelegateTraits<System.Action<int>>.Init(new DelegateCreate(factory.System_Action_int));
		LuaInterface.DelegateTraits<System.Comparison<int>>.Init(new DelegateCreate(factory.System_Comparison_int));
		LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Init(new DelegateCreate(factory.DG_Tweening_TweenCallback));
		LuaInterface.DelegateTraits<System.Func<int, int>>.Init(new DelegateCreate(factory.System_Func_int_int));
		LuaInterface.DelegateTraits<System.Action<bool>>.Init(new DelegateCreate(factory.System_Action_bool));
		// Program-defined types get the same treatment as framework ones.
		// DelegateTraits<System.Action<VersionInfo2>> receives System_Action_VersionInfo2, the
		// same factory method that dict holds under typeof(System.Action<VersionInfo2>).
		LuaInterface.DelegateTraits<System.Action<VersionInfo2>>.Init(new DelegateCreate(factory.System_Action_VersionInfo2));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Sprite>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_Sprite));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Texture>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_Texture));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Object>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_Object));
		LuaInterface.DelegateTraits<System.Action<string>>.Init(new DelegateCreate(factory.System_Action_string));
		LuaInterface.DelegateTraits<EventCallback>.Init(new DelegateCreate(factory.EventCallback));
		LuaInterface.DelegateTraits<System.Action<object>>.Init(new DelegateCreate(factory.System_Action_object));
		LuaInterface.DelegateTraits<System.Action<string, int>>.Init(new DelegateCreate(factory.System_Action_string_int));
		LuaInterface.DelegateTraits<System.Action<byte[]>>.Init(new DelegateCreate(factory.System_Action_bytes));
		LuaInterface.DelegateTraits<System.Func<bool>>.Init(new DelegateCreate(factory.System_Func_bool));
		// The DOGetter and DOSetter pairs repeat here in the same order as in dict, getter and
		// setter alternating. Keeping the order aligned across blocks makes it easy to check that
		// no type is missing from one of them.
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
		LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(new DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
		LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(new DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
		// Generic arguments are part of the closed type. DelegateTraits over UnityAction<Scene,
		// LoadSceneMode> and DelegateTraits over UnityAction<Scene> are therefore unrelated
		// classes at run time, each initialised by its own line.
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
		LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(new DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
		LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
		LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Init(new DelegateCreate(factory.UnityEngine_Application_LogCallback));
		LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
		LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<int>>.Init(new DelegateCreate(factory.UnityEngine_Events_UnityAction_int));
		LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(new DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
		LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(new DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<string>>.Init(new DelegateCreate(factory.UnityEngine_Events_UnityAction_string));
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Init(new DelegateCreate(factory.UnityEngine_Events_UnityAction_bool));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Transform, int>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_Transform_int));
		LuaInterface.DelegateTraits<UIAnimation.delegateMovieEvent>.Init(new DelegateCreate(factory.UIAnimation_delegateMovieEvent));
		LuaInterface.DelegateTraits<EventDelegate.Callback>.Init(new DelegateCreate(factory.EventDelegate_Callback));
		// As in dict, the System.Action variants over Scene get Init calls separate from their
		// UnityAction counterparts, because DelegateTraits closed over the two delegate types are
		// different classes.
		LuaInterface.DelegateTraits<System.Action<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.SceneManagement.Scene>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_SceneManagement_Scene));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Collision>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_Collision));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Collision2D>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_Collision2D));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_GameObject));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Collider>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_Collider));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Collider2D>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_Collider2D));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.RenderTexture, UnityEngine.RenderTexture>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_RenderTexture_UnityEngine_RenderTexture));
		LuaInterface.DelegateTraits<UIEventListener.VoidDelegate>.Init(new DelegateCreate(factory.UIEventListener_VoidDelegate));
		LuaInterface.DelegateTraits<UIEventListener.VoidEventDelegate>.Init(new DelegateCreate(factory.UIEventListener_VoidEventDelegate));
		LuaInterface.DelegateTraits<UIEventListener.BoolDelegate>.Init(new DelegateCreate(factory.UIEventListener_BoolDelegate));
		LuaInterface.DelegateTraits<UIEventListener.BaseEventDelegate>.Init(new DelegateCreate(factory.UIEventListener_BaseEventDelegate));
		LuaInterface.DelegateTraits<UIEventListener.AxisEventDelegate>.Init(new DelegateCreate(factory.UIEventListener_AxisEventDelegate));
		LuaInterface.DelegateTraits<UIClickListener.VoidDelegate>.Init(new DelegateCreate(factory.UIClickListener_VoidDelegate));
		LuaInterface.DelegateTraits<System.AsyncCallback>.Init(new DelegateCreate(factory.System_AsyncCallback));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Purchasing.Product>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_Purchasing_Product));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Purchasing.Product, UnityEngine.Purchasing.PurchaseFailureReason>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_Purchasing_Product_UnityEngine_Purchasing_PurchaseFailureReason));
		// The Facebook lines close this block. If a type had an entry in dict but no line here,
		// DelegateTraits<T> for that type would never receive Init.
		LuaInterface.DelegateTraits<Facebook.Unity.InitDelegate>.Init(new DelegateCreate(factory.Facebook_Unity_InitDelegate));
		LuaInterface.DelegateTraits<Facebook.Unity.HideUnityDelegate>.Init(new DelegateCreate(factory.Facebook_Unity_HideUnityDelegate));
		LuaInterface.DelegateTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.ILoginResult>>.Init(new DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult));
		LuaInterface.DelegateTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppRequestResult>>.Init(new DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult));
		LuaInterface.DelegateTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IShareResult>>.Init(new DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult));
		LuaInterface.DelegateTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IGraphResult>>.Init(new DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult));
		LuaInterface.DelegateTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult>>.Init(new DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult));

		// The third block passes Check_ methods to TypeTraits<T>.Init as method groups. C#
		// converts each one to the delegate type Init's parameter declares, so a Check_ method
		// whose signature does not match fails to compile here rather than at run time. Unlike the
		// first two blocks, no DelegateCreate wrapper is built.
		LuaInterface.TypeTraits<System.Action>.Init(factory.Check_System_Action);
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
		LuaInterface.TypeTraits<System.Predicate<int>>.Init(factory.Check_System_Predicate_int);
		LuaInterface.TypeTraits<System.Action<int>>.Init(factory.Check_System_Action_int);
		LuaInterface.TypeTraits<System.Comparison<int>>.Init(factory.Check_System_Comparison_int);
		LuaInterface.TypeTraits<DG.Tweening.TweenCallback>.Init(factory.Check_DG_Tweening_TweenCallback);
		LuaInterface.TypeTraits<System.Func<int, int>>.Init(factory.Check_System_Func_int_int);
		LuaInterface.TypeTraits<System.Action<bool>>.Init(factory.Check_System_Action_bool);
		// Check_ names are the creator names with a Check_ prefix, so
		// typeof(System.Action<VersionInfo2>) leads to Check_System_Action_VersionInfo2.
		LuaInterface.TypeTraits<System.Action<VersionInfo2>>.Init(factory.Check_System_Action_VersionInfo2);
		LuaInterface.TypeTraits<System.Action<UnityEngine.Sprite>>.Init(factory.Check_System_Action_UnityEngine_Sprite);
		LuaInterface.TypeTraits<System.Action<UnityEngine.Texture>>.Init(factory.Check_System_Action_UnityEngine_Texture);
		LuaInterface.TypeTraits<System.Action<UnityEngine.Object>>.Init(factory.Check_System_Action_UnityEngine_Object);
		LuaInterface.TypeTraits<System.Action<string>>.Init(factory.Check_System_Action_string);
		LuaInterface.TypeTraits<EventCallback>.Init(factory.Check_EventCallback);
		LuaInterface.TypeTraits<System.Action<object>>.Init(factory.Check_System_Action_object);
		LuaInterface.TypeTraits<System.Action<string, int>>.Init(factory.Check_System_Action_string_int);
		LuaInterface.TypeTraits<System.Action<byte[]>>.Init(factory.Check_System_Action_bytes);
		LuaInterface.TypeTraits<System.Func<bool>>.Init(factory.Check_System_Func_bool);
		// Each DOGetter and DOSetter closed type gets its own Check_ method as well.
		// TypeTraits<DOGetter<float>> and TypeTraits<DOGetter<double>> are separate closed
		// classes, each initialised by its own line.
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<float>>.Init(factory.Check_DG_Tweening_Core_DOGetter_float);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<float>>.Init(factory.Check_DG_Tweening_Core_DOSetter_float);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<double>>.Init(factory.Check_DG_Tweening_Core_DOGetter_double);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<double>>.Init(factory.Check_DG_Tweening_Core_DOSetter_double);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<int>>.Init(factory.Check_DG_Tweening_Core_DOGetter_int);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<int>>.Init(factory.Check_DG_Tweening_Core_DOSetter_int);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<uint>>.Init(factory.Check_DG_Tweening_Core_DOGetter_uint);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<uint>>.Init(factory.Check_DG_Tweening_Core_DOSetter_uint);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<long>>.Init(factory.Check_DG_Tweening_Core_DOGetter_long);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<long>>.Init(factory.Check_DG_Tweening_Core_DOSetter_long);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(factory.Check_DG_Tweening_Core_DOGetter_ulong);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(factory.Check_DG_Tweening_Core_DOSetter_ulong);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<string>>.Init(factory.Check_DG_Tweening_Core_DOGetter_string);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<string>>.Init(factory.Check_DG_Tweening_Core_DOSetter_string);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Color);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Color);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
		LuaInterface.TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
		LuaInterface.TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties);
		// The Scene-based UnityAction types each pass their own Check_ method, whose names carry
		// the full argument list exactly as the creator names do.
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
		LuaInterface.TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);
		LuaInterface.TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
		LuaInterface.TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
		LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
		LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<int>>.Init(factory.Check_UnityEngine_Events_UnityAction_int);
		LuaInterface.TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.Check_UnityEngine_Canvas_WillRenderCanvases);
		LuaInterface.TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.Check_UnityEngine_UI_InputField_OnValidateInput);
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<string>>.Init(factory.Check_UnityEngine_Events_UnityAction_string);
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<bool>>.Init(factory.Check_UnityEngine_Events_UnityAction_bool);
		LuaInterface.TypeTraits<System.Action<UnityEngine.Transform, int>>.Init(factory.Check_System_Action_UnityEngine_Transform_int);
		LuaInterface.TypeTraits<UIAnimation.delegateMovieEvent>.Init(factory.Check_UIAnimation_delegateMovieEvent);
		LuaInterface.TypeTraits<EventDelegate.Callback>.Init(factory.Check_EventDelegate_Callback);
		LuaInterface.TypeTraits<System.Action<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.Check_System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
		LuaInterface.TypeTraits<System.Action<UnityEngine.SceneManagement.Scene>>.Init(factory.Check_System_Action_UnityEngine_SceneManagement_Scene);
		LuaInterface.TypeTraits<System.Action<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(factory.Check_System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
		LuaInterface.TypeTraits<System.Action<UnityEngine.Collision>>.Init(factory.Check_System_Action_UnityEngine_Collision);
		LuaInterface.TypeTraits<System.Action<UnityEngine.Collision2D>>.Init(factory.Check_System_Action_UnityEngine_Collision2D);
		LuaInterface.TypeTraits<System.Action<UnityEngine.GameObject>>.Init(factory.Check_System_Action_UnityEngine_GameObject);
		LuaInterface.TypeTraits<System.Action<UnityEngine.Collider>>.Init(factory.Check_System_Action_UnityEngine_Collider);
		LuaInterface.TypeTraits<System.Action<UnityEngine.Collider2D>>.Init(factory.Check_System_Action_UnityEngine_Collider2D);
		LuaInterface.TypeTraits<System.Action<UnityEngine.RenderTexture, UnityEngine.RenderTexture>>.Init(factory.Check_System_Action_UnityEngine_RenderTexture_UnityEngine_RenderTexture);
		// UIEventListener and UIClickListener checks are kept apart by the outer class in the
		// name, matching the separate keys these delegate types have in dict.
		LuaInterface.TypeTraits<UIEventListener.VoidDelegate>.Init(factory.Check_UIEventListener_VoidDelegate);
		LuaInterface.TypeTraits<UIEventListener.VoidEventDelegate>.Init(factory.Check_UIEventListener_VoidEventDelegate);
		LuaInterface.TypeTraits<UIEventListener.BoolDelegate>.Init(factory.Check_UIEventListener_BoolDelegate);
		LuaInterface.TypeTraits<UIEventListener.BaseEventDelegate>.Init(factory.Check_UIEventListener_BaseEventDelegate);
		LuaInterface.TypeTraits<UIEventListener.AxisEventDelegate>.Init(factory.Check_UIEventListener_AxisEventDelegate);
		LuaInterface.TypeTraits<UIClickListener.VoidDelegate>.Init(factory.Check_UIClickListener_VoidDelegate);
		LuaInterface.TypeTraits<System.AsyncCallback>.Init(factory.Check_System_AsyncCallback);
		LuaInterface.TypeTraits<System.Action<UnityEngine.Purchasing.Product>>.Init(factory.Check_System_Action_UnityEngine_Purchasing_Product);
		LuaInterface.TypeTraits<System.Action<UnityEngine.Purchasing.Product, UnityEngine.Purchasing.PurchaseFailureReason>>.Init(factory.Check_System_Action_UnityEngine_Purchasing_Product_UnityEngine_Purchasing_PurchaseFailureReason);
		// These Facebook checks, one per closed FacebookDelegate<T>, complete the third block for
		// the same 89 types.
		LuaInterface.TypeTraits<Facebook.Unity.InitDelegate>.Init(factory.Check_Facebook_Unity_InitDelegate);
		LuaInterface.TypeTraits<Facebook.Unity.HideUnityDelegate>.Init(factory.Check_Facebook_Unity_HideUnityDelegate);
		LuaInterface.TypeTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.ILoginResult>>.Init(factory.Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult);
		LuaInterface.TypeTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppRequestResult>>.Init(factory.Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult);
		LuaInterface.TypeTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IShareResult>>.Init(factory.Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult);
		LuaInterface.TypeTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IGraphResult>>.Init(factory.Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult);
		LuaInterface.TypeTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult>>.Init(factory.Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult);

		// The fourth block sets StackTraits<T>.Push with =, converting each Push_ method group to
		// the type Push declares. A Push_ method with the wrong signature therefore fails to
		// compile here. Because the member is per closed type, setting Push for System.Action
		// leaves StackTraits<UnityEngine.Events.UnityAction>.Push untouched.
		LuaInterface.StackTraits<System.Action>.Push = factory.Push_System_Action;
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
		LuaInterface.StackTraits<System.Predicate<int>>.Push = factory.Push_System_Predicate_int;
		LuaInterface.StackTraits<System.Action<int>>.Push = factory.Push_System_Action_int;
		LuaInterface.StackTraits<System.Comparison<int>>.Push = factory.Push_System_Comparison_int;
		LuaInterface.StackTraits<DG.Tweening.TweenCallback>.Push = factory.Push_DG_Tweening_TweenCallback;
		LuaInterface.StackTraits<System.Func<int, int>>.Push = factory.Push_System_Func_int_int;
		LuaInterface.StackTraits<System.Action<bool>>.Push = factory.Push_System_Action_bool;
		LuaInterface.StackTraits<System.Action<VersionInfo2>>.Push = factory.Push_System_Action_VersionInfo2;
		LuaInterface.StackTraits<System.Action<UnityEngine.Sprite>>.Push = factory.Push_System_Action_UnityEngine_Sprite;
		LuaInterface.StackTraits<System.Action<UnityEngine.Texture>>.Push = factory.Push_System_Action_UnityEngine_Texture;
		LuaInterface.StackTraits<System.Action<UnityEngine.Object>>.Push = factory.Push_System_Action_UnityEngine_Object;
		LuaInterface.StackTraits<System.Action<string>>.Push = factory.Push_System_Action_string;
		LuaInterface.StackTraits<EventCallback>.Push = factory.Push_EventCallback;
		LuaInterface.StackTraits<System.Action<object>>.Push = factory.Push_System_Action_object;
		LuaInterface.StackTraits<System.Action<string, int>>.Push = factory.Push_System_Action_string_int;
		// Push_System_Action_bytes mirrors the creator name with a Push_ prefix. The array in
		// Action<byte[]> shows up as bytes, as in the other three blocks.
		LuaInterface.StackTraits<System.Action<byte[]>>.Push = factory.Push_System_Action_bytes;
		LuaInterface.StackTraits<System.Func<bool>>.Push = factory.Push_System_Func_bool;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<float>>.Push = factory.Push_DG_Tweening_Core_DOGetter_float;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<float>>.Push = factory.Push_DG_Tweening_Core_DOSetter_float;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<double>>.Push = factory.Push_DG_Tweening_Core_DOGetter_double;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<double>>.Push = factory.Push_DG_Tweening_Core_DOSetter_double;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<int>>.Push = factory.Push_DG_Tweening_Core_DOGetter_int;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<int>>.Push = factory.Push_DG_Tweening_Core_DOSetter_int;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<uint>>.Push = factory.Push_DG_Tweening_Core_DOGetter_uint;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<uint>>.Push = factory.Push_DG_Tweening_Core_DOSetter_uint;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<long>>.Push = factory.Push_DG_Tweening_Core_DOGetter_long;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<long>>.Push = factory.Push_DG_Tweening_Core_DOSetter_long;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<ulong>>.Push = factory.Push_DG_Tweening_Core_DOGetter_ulong;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<ulong>>.Push = factory.Push_DG_Tweening_Core_DOSetter_ulong;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<string>>.Push = factory.Push_DG_Tweening_Core_DOGetter_string;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<string>>.Push = factory.Push_DG_Tweening_Core_DOSetter_string;
		// The Unity struct getter and setter pairs receive Push_ methods named like their
		// creators, for example Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2.
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Color;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Color;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset;
		LuaInterface.StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
		LuaInterface.StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;
		// The Scene-based UnityAction entries and, further down, their System.Action counterparts
		// each get a separate Push_ method, since StackTraits closed over the two delegate types
		// are different classes.
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode;
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene;
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene;
		LuaInterface.StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
		LuaInterface.StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
		LuaInterface.StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
		LuaInterface.StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
		LuaInterface.StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<int>>.Push = factory.Push_UnityEngine_Events_UnityAction_int;
		LuaInterface.StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = factory.Push_UnityEngine_Canvas_WillRenderCanvases;
		LuaInterface.StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<string>>.Push = factory.Push_UnityEngine_Events_UnityAction_string;
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<bool>>.Push = factory.Push_UnityEngine_Events_UnityAction_bool;
		LuaInterface.StackTraits<System.Action<UnityEngine.Transform, int>>.Push = factory.Push_System_Action_UnityEngine_Transform_int;
		LuaInterface.StackTraits<UIAnimation.delegateMovieEvent>.Push = factory.Push_UIAnimation_delegateMovieEvent;
		LuaInterface.StackTraits<EventDelegate.Callback>.Push = factory.Push_EventDelegate_Callback;
		LuaInterface.StackTraits<System.Action<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Push = factory.Push_System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode;
		LuaInterface.StackTraits<System.Action<UnityEngine.SceneManagement.Scene>>.Push = factory.Push_System_Action_UnityEngine_SceneManagement_Scene;
		LuaInterface.StackTraits<System.Action<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Push = factory.Push_System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene;
		LuaInterface.StackTraits<System.Action<UnityEngine.Collision>>.Push = factory.Push_System_Action_UnityEngine_Collision;
		LuaInterface.StackTraits<System.Action<UnityEngine.Collision2D>>.Push = factory.Push_System_Action_UnityEngine_Collision2D;
		LuaInterface.StackTraits<System.Action<UnityEngine.GameObject>>.Push = factory.Push_System_Action_UnityEngine_GameObject;
		LuaInterface.StackTraits<System.Action<UnityEngine.Collider>>.Push = factory.Push_System_Action_UnityEngine_Collider;
		LuaInterface.StackTraits<System.Action<UnityEngine.Collider2D>>.Push = factory.Push_System_Action_UnityEngine_Collider2D;
		LuaInterface.StackTraits<System.Action<UnityEngine.RenderTexture, UnityEngine.RenderTexture>>.Push = factory.Push_System_Action_UnityEngine_RenderTexture_UnityEngine_RenderTexture;
		// Push_UIEventListener_VoidDelegate and Push_UIClickListener_VoidDelegate differ only in
		// the outer class segment, which keeps the two VoidDelegate types apart in this block as
		// in the others.
		LuaInterface.StackTraits<UIEventListener.VoidDelegate>.Push = factory.Push_UIEventListener_VoidDelegate;
		LuaInterface.StackTraits<UIEventListener.VoidEventDelegate>.Push = factory.Push_UIEventListener_VoidEventDelegate;
		LuaInterface.StackTraits<UIEventListener.BoolDelegate>.Push = factory.Push_UIEventListener_BoolDelegate;
		LuaInterface.StackTraits<UIEventListener.BaseEventDelegate>.Push = factory.Push_UIEventListener_BaseEventDelegate;
		LuaInterface.StackTraits<UIEventListener.AxisEventDelegate>.Push = factory.Push_UIEventListener_AxisEventDelegate;
		LuaInterface.StackTraits<UIClickListener.VoidDelegate>.Push = factory.Push_UIClickListener_VoidDelegate;
		LuaInterface.StackTraits<System.AsyncCallback>.Push = factory.Push_System_AsyncCallback;
		LuaInterface.StackTraits<System.Action<UnityEngine.Purchasing.Product>>.Push = factory.Push_System_Action_UnityEngine_Purchasing_Product;
		LuaInterface.StackTraits<System.Action<UnityEngine.Purchasing.Product, UnityEngine.Purchasing.PurchaseFailureReason>>.Push = factory.Push_System_Action_UnityEngine_Purchasing_Product_UnityEngine_Purchasing_PurchaseFailureReason;
		LuaInterface.StackTraits<Facebook.Unity.InitDelegate>.Push = factory.Push_Facebook_Unity_InitDelegate;
		LuaInterface.StackTraits<Facebook.Unity.HideUnityDelegate>.Push = factory.Push_Facebook_Unity_HideUnityDelegate;
		LuaInterface.StackTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.ILoginResult>>.Push = factory.Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult;
		LuaInterface.StackTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppRequestResult>>.Push = factory.Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult;
		LuaInterface.StackTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IShareResult>>.Push = factory.Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult;
		LuaInterface.StackTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IGraphResult>>.Push = factory.Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult;
		// This final Facebook line ends the fourth block. Once it runs, each of the 89 types has
		// an entry in dict and has been passed to DelegateTraits<T>.Init, TypeTraits<T>.Init and
		// StackTraits<T>.Push.
		LuaInterface.StackTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult>>.Push = factory.Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult;
	}
}
