// Stand-in for Unity's Social API (UnityEngine.Social, UnityEngine.SocialPlatforms): the local
// user is the Google Play Games stand-in's player.
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public static class Social
    {
        public static ILocalUser localUser
        {
            get { return GooglePlayGames.PlayGamesPlatform.Instance.localUser; }
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        string userName { get; }
    }
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
    // The game imports this namespace and uses nothing from it.
    public class GameCenterPlatform { }
}
