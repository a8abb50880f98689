/*
 * Describes one server: its display name, id, status code, platform IDs and request URLs. Setting
 * the static curr pushes that server's IDs into platform config: U7 values on iOS or Ferry, and
 * the PPS server ID on PPS. sil is a shared static list of servers. getViewName builds a
 * color-tagged label from status, and each URL getter falls back to serverUrl plus a fixed path
 * when no URL was set.
 */
using System.Collections.Generic;

public class ServerInfo
{
    private static ServerInfo _curr;
    public static ServerInfo curr {
        get{return _curr;}
        set{
            _curr = value;
            // Assigning null only clears curr and leaves platform config as it was.
            if (_curr != null) {
                if(PlatformManager.isIOS() || PlatformManager.isFerry()) {
                    PlatformManager.setPlatformConfigProperty("U7Config", "aid", _curr.u7_aid);
                    PlatformManager.setPlatformConfigProperty("U7Config", "sid", _curr.u7_sid);
                }
                // This is not an else-if, so a platform that passes both checks gets both configs
                // written.
                if(PlatformManager.isPPS()) {
                    PlatformManager.setPlatformConfigProperty("PPSConfig", "serverID", _curr.pps_serverID);
                }
            }
        }
    }
    public string name = string.Empty;
    public string id = string.Empty;
    public int status = 1;

    public int u7_aid{get;set;}
    public int u7_sid{get;set;}

    public string pps_serverID{get;set;}

    public string serverUrl = string.Empty;
    private string loginUrl = string.Empty;
    private string registerUrl = string.Empty;
    private string actionUrl = string.Empty;

    private static string SERVER_STATUS_NEW_PREFIX = "[00ff00]";
    private static string SERVER_STATUS_LIMIT_PREFIX = "[888888]";
    private static string SERVER_STATUS_FULL_PREFIX = "[ff0000]";

    private static string SERVER_STATUS_NEW_SUFFIX = StringConstants.SERVER_INFO[0];
    private static string SERVER_STATUS_LIMIT_SUFFIX = StringConstants.SERVER_INFO[1];
    private static string SERVER_STATUS_FULL_SUFFIX = StringConstants.SERVER_INFO[2];

    public static List<ServerInfo> sil = new List<ServerInfo>();

    public string getViewName() {
        string prefix = SERVER_STATUS_NEW_PREFIX;
        string suffix = SERVER_STATUS_NEW_SUFFIX;
        // Status 0 shows as limited and 2 as full; the default 1 and any other value show as new.
        if (this.status == 0) {
            prefix = SERVER_STATUS_LIMIT_PREFIX;
            suffix = SERVER_STATUS_LIMIT_SUFFIX;
        } else if (this.status == 2) {
            prefix = SERVER_STATUS_FULL_PREFIX;
            suffix = SERVER_STATUS_FULL_SUFFIX;
        }
        return prefix + this.name + "   " + suffix;
    }

    public string getRegisterUrl() {
        // Null or empty means unset, so setting an empty string restores the default; serverUrl is
        // joined with no separator.
        if(string.IsNullOrEmpty(registerUrl)) {
            return this.serverUrl + "register.jsp";
        }
        return registerUrl;
    }

    public void setRegisterUrl(string ru) {
        registerUrl = ru;
    }

    public string getLoginUrl() {
        if (string.IsNullOrEmpty(loginUrl)) {
          return this.serverUrl + "cm";
        }
        return loginUrl;
    }

    public void setLoginUrl(string lu) {
        loginUrl = lu;
    }

    public string getActionUrl() {
        if (string.IsNullOrEmpty(actionUrl)) {
            return this.serverUrl + "m";
        }
        return actionUrl;
    }

    public void setActionUrl(string au) {
        actionUrl = au;
    }
}
