/*
 * Offers static lookups over the loaded localization entries keyed by integer id: file, name and
 * font by id, and id by Unity SystemLanguage. Missing ids are logged as errors and yield "*" for
 * file and name, or null for font; language lookups that find nothing return -1.
 */
using UnityEngine;

public class LocalizationConfig : GameData<LocalizationConfig>
{
    public static readonly string fileName = "Config/LocalizationConfig.xml";

    public string name { get; set; }
    public string file { get; set; }
    public int LanguageEnumID { get; set; }
    public string Font { get; set; }

    public static string GetFile(int id)
    {
        if (dataMap.ContainsKey(id))
        {
            return dataMap[id].file;
        }

        string err = string.Format("LocalizationConfig.GetText:获取id{0}的文件失败",id);
        Debug.LogError(err);
        return "*";
    }
    public static string GetName(int id)
    {
        if (dataMap.ContainsKey(id))
        {
            return dataMap[id].name;
        }
        string err = string.Format("LocalizationConfig.GetName:获取id{0}的名称失败", id);
        Debug.LogError(err);
        return "*";
    }

    public static string GetFont(int id)
    {
        if (dataMap.ContainsKey(id))
        {
            return dataMap[id].Font;
        }

        string err = string.Format("LocalizationConfig.GetName:获取id{0}的名称失败", id);
        Debug.LogError(err);
        return null;
    }

    public static int GetIDByLanguage(SystemLanguage language)
    {
        // Matches by the enum's integer value, so LanguageEnumID must hold SystemLanguage numbers;
        // the first match in enumeration order wins.
        int languageValue = (int)language;
        foreach (var item in dataMap)
        {
            if(item.Value.LanguageEnumID == languageValue)
            {
                return item.Key;
            }
        }
        return -1;
    }

    public static int GetCount()
    {
        return dataMap.Count;
    }
}
