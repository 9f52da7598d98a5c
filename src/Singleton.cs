/// <summary>
/// A static constructor creates the only T, which Instance then returns.
/// </summary>
public class Singleton<T> where T : new() {
    protected static T instance;
    static Singleton() {
        instance = new T();
    }
    public static T Instance {
		get { return instance; }
    }
    protected Singleton() { }
}
