/// <summary>
/// A GameData table; ParseDataFromFile finds its file through fileName.
/// </summary>
public class LanguageConfig : GameData<LanguageConfig>
{
    public static readonly string fileName = "Config/LanguageConfig.xml";
}
