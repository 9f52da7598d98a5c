/*
 * Keeps one static field for each of a long set of delegate signatures, drawn from System,
 * UnityEngine, UnityEngine.UI, scene management, DOTween, Facebook.Unity and Unity Purchasing,
 * plus game-specific listener types. Every field is private and static, so only members of
 * DelegateFactory can read or assign them, and one value per signature is shared by the whole
 * process. Init is the public entry point, and it does nothing but call Register.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DG.Tweening;
using DG.Tweening.Core;
using Facebook.Unity;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;
public partial class DelegateFactory
{
    /// <summary>
    /// Fields declared without a modifier are private, and as static reference fields they start
    /// out null until something in DelegateFactory assigns them, so any code reading one has to
    /// allow for null.
    /// </summary>
    static Action cachedAction;
    static UnityAction cachedUnityAction;
    static Predicate<int> cachedPredicateInt;
    static Action<int> cachedActionInt;
    static Comparison<int> cachedComparisonInt;
    static TweenCallback cachedTweenCallback;
    static Func<int, int> cachedFuncIntInt;
    static Action<bool> cachedActionBool;
    static Action<VersionInfo2> cachedActionVersionInfo2;
    static Action<Sprite> cachedActionSprite;
    static Action<Texture> cachedActionTexture;
    static Action<UnityEngine.Object> cachedActionUnityObject;
    static Action<string> cachedActionString;
    static EventCallback cachedEventCallback;
    static Action<object> cachedActionSystemObject;
    static Action<string, int> cachedActionStringInt;
    static Action<byte[]> cachedActionBytes;
    static Func<bool> cachedFuncBool;
    /// <summary>
    /// DOTween getter and setter pairs, matched by value type: a DOGetter returns the current value
    /// and the DOSetter beside it writes a new one.
    /// </summary>
    static DOGetter<float> cachedFloatGetter;
    static DOSetter<float> cachedFloatSetter;
    static DOGetter<double> cachedDoubleGetter;
    static DOSetter<double> cachedDoubleSetter;
    static DOGetter<int> cachedIntGetter;
    static DOSetter<int> cachedIntSetter;
    static DOGetter<uint> cachedUIntGetter;
    static DOSetter<uint> cachedUIntSetter;
    static DOGetter<long> cachedLongGetter;
    static DOSetter<long> cachedLongSetter;
    static DOGetter<ulong> cachedULongGetter;
    static DOSetter<ulong> cachedULongSetter;
    static DOGetter<string> cachedStringGetter;
    static DOSetter<string> cachedStringSetter;
    static DOGetter<Vector2> cachedVector2Getter;
    static DOSetter<Vector2> cachedVector2Setter;
    static DOGetter<Vector3> cachedVector3Getter;
    static DOSetter<Vector3> cachedVector3Setter;
    static DOGetter<Vector4> cachedVector4Getter;
    static DOSetter<Vector4> cachedVector4Setter;
    static DOGetter<Quaternion> cachedQuaternionGetter;
    static DOSetter<Quaternion> cachedQuaternionSetter;
    static DOGetter<Color> cachedColorGetter;
    static DOSetter<Color> cachedColorSetter;
    static DOGetter<Rect> cachedRectGetter;
    static DOSetter<Rect> cachedRectSetter;
    static DOGetter<RectOffset> cachedRectOffsetGetter;
    static DOSetter<RectOffset> cachedRectOffsetSetter;
    /// <summary>
    /// Nested delegate types of Unity engine classes, covering camera, RectTransform, scene,
    /// Application and AudioClip callbacks. Each field holds a single delegate reference, though
    /// that delegate may itself be a multicast combination.
    /// </summary>
    static Camera.CameraCallback cachedCameraCallback;
    static RectTransform.ReapplyDrivenProperties cachedReapplyDrivenProperties;
    static UnityAction<Scene, LoadSceneMode> cachedUnityActionSceneLoadMode;
    static UnityAction<Scene> cachedUnityActionScene;
    static UnityAction<Scene, Scene> cachedUnityActionSceneScene;
    static Application.LowMemoryCallback cachedLowMemoryCallback;
    static Application.AdvertisingIdentifierCallback cachedAdvertisingIdentifierCallback;
    static Application.LogCallback cachedLogCallback;
    static AudioClip.PCMReaderCallback cachedPcmReaderCallback;
    static AudioClip.PCMSetPositionCallback cachedPcmSetPositionCallback;
    static UnityAction<int> cachedUnityActionInt;
    static Canvas.WillRenderCanvases cachedWillRenderCanvases;
    static InputField.OnValidateInput cachedOnValidateInput;
    static UnityAction<string> cachedUnityActionString;
    static UnityAction<bool> cachedUnityActionBool;
    static Action<Transform, int> cachedActionTransformInt;
    static UIAnimation.delegateMovieEvent cachedMovieEvent;
    static EventDelegate.Callback cachedEventDelegateCallback;
    /// <summary>
    /// These Action-based scene signatures sit beside the UnityAction forms above because two
    /// distinct delegate types are not convertible to each other in C#, even when their parameters
    /// match.
    /// </summary>
    static Action<Scene, LoadSceneMode> cachedActionSceneLoadMode;
    static Action<Scene> cachedActionScene;
    static Action<Scene, Scene> cachedActionSceneScene;
    static Action<Collision> cachedActionCollision;
    static Action<Collision2D> cachedActionCollision2D;
    static Action<GameObject> cachedActionGameObject;
    static Action<Collider> cachedActionCollider;
    static Action<Collider2D> cachedActionCollider2D;
    static Action<RenderTexture, RenderTexture> cachedActionRenderTextures;
    static UIEventListener.VoidDelegate cachedListenerVoidDelegate;
    static UIEventListener.VoidEventDelegate cachedListenerVoidEventDelegate;
    static UIEventListener.BoolDelegate cachedListenerBoolDelegate;
    static UIEventListener.BaseEventDelegate cachedListenerBaseEventDelegate;
    static UIEventListener.AxisEventDelegate cachedListenerAxisEventDelegate;
    static UIClickListener.VoidDelegate cachedClickVoidDelegate;
    static AsyncCallback cachedAsyncCallback;
    /// <summary>
    /// Unity Purchasing callbacks: one receives the Product alone, the other receives the Product
    /// together with its PurchaseFailureReason.
    /// </summary>
    static Action<Product> cachedActionProduct;
    static Action<Product, PurchaseFailureReason> cachedActionProductFailure;
    /// <summary>
    /// Facebook.Unity callbacks: the init and hide-Unity delegates, then one FacebookDelegate per
    /// result interface, since each type argument of the generic FacebookDelegate makes a separate
    /// delegate type needing its own field.
    /// </summary>
    static InitDelegate cachedInitDelegate;
    static HideUnityDelegate cachedHideUnityDelegate;
    static FacebookDelegate<ILoginResult> cachedLoginResultDelegate;
    static FacebookDelegate<IAppRequestResult> cachedAppRequestResultDelegate;
    static FacebookDelegate<IShareResult> cachedShareResultDelegate;
    static FacebookDelegate<IGraphResult> cachedGraphResultDelegate;
    static FacebookDelegate<IAppLinkResult> cachedAppLinkResultDelegate;
    /// <summary>
    /// Init adds no once-only check of its own, so each call reaches Register again.
    /// </summary>
    public static void Init()
    {
        DelegateFactory.Register();
    }
}
