// Stand-in for the UniAndroidPermission plug-in (Android runtime permissions): permitted or not as the Permitted setting says; a request answers allow or deny from it.
using System;

public enum AndroidPermission
{
    WRITE_EXTERNAL_STORAGE
}

public static class UniAndroidPermission
{
    /// <summary>
    /// Whether the user grants the permissions; a request is answered from it.
    /// </summary>
    public static bool Permitted = true;

    public static bool IsPermitted(AndroidPermission permission)
    {
        return Permitted;
    }

    public static void RequestPermission(AndroidPermission permission, Action onAllow, Action onDeny, Action onDenyAndNeverAskAgain)
    {
        if (Permitted)
        {
            onAllow();
        }
        else
        {
            onDeny();
        }
    }
}
