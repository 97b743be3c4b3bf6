// Stand-in for Unity namespaces the game imports but uses nothing from
// (UnityEngine.SceneManagement, UnityEngine.EventSystems): a namespace needs a type to exist.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager { }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem { }
}
