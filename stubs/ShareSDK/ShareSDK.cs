// Plain stand-in for ShareSDK, a sharing service. There is no network here: ShareContent prints
// the request and answers through shareHandler with the content it was given.
using System.Collections;
using System.Text.Encodings.Web;
using System.Text.Json;
using UnityEngine;

namespace cn.sharesdk.unity3d
{
    public enum PlatformType
    {
        SinaWeibo,
        QZone,
        WeChat,
        WeChatMoments,
        QQ,
    }

    public enum ResponseState
    {
        Begin,
        Success,
        Fail,
        Cancel,
    }

    public delegate void ResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable data);

    public class ShareSDK : MonoBehaviour
    {
        public ResultHandler authHandler;
        public ResultHandler shareHandler;
        public ResultHandler showUserHandler;
        public ResultHandler getFriendsHandler;
        public ResultHandler followFriendHandler;

        public void ShareContent(int reqID, PlatformType platform, Hashtable content)
        {
            Debug.Log("ShareSDK share " + reqID + " to " + platform);
            if (shareHandler != null)
            {
                shareHandler(reqID, ResponseState.Success, platform, content);
            }
        }
    }
}

// ShareSDK's JSON helper, in the global namespace as the scripts call it.
public static class MiniJSON
{
    private static readonly JsonSerializerOptions Options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    public static string jsonEncode(object json) { return JsonSerializer.Serialize(json, Options); }
}
