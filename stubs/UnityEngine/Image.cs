// Stand-in for UnityEngine.UI.Image: a UI image the plug-in finds by its type name.
namespace UnityEngine.UI
{
    public class Image : Component
    {
    }
}
