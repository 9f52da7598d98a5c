/// <summary>
/// Describes one resource by name, MD5, size and URL; required by default.
/// </summary>
public class ResInfo {
    public string resName;
    public string resMD5;
    public int resSize;
    public string resURL;
    public bool isResRequire = true;
}
