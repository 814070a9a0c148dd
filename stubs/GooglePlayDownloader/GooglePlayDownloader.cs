// Stand-in for the Google Play OBB Downloader plugin (global class GooglePlayDownloader): the game data
// ships beside the program, so the main expansion file is always there and a fetch always succeeds.
using UnityEngine;

public static class GooglePlayDownloader
{
    public static string GetExpansionFilePath()
    {
        return Application.persistentDataPath;
    }

    public static string GetMainOBBPath(string expansionFilePath)
    {
        return expansionFilePath == null ? null : System.IO.Path.Combine(expansionFilePath, "main.obb");
    }

    public static bool FetchOBB()
    {
        return true;
    }
}
