// Stand-in for DOTween's delegate types: the getter and setter a tween reads and writes through,
// and the plain tween callback.
namespace DG.Tweening.Core
{
	public delegate T DOGetter<T>();
	public delegate void DOSetter<T>(T pNewValue);
}

namespace DG.Tweening
{
	public delegate void TweenCallback();
}
